/*
 * Renders a glyph tree to one string: a Walker calls HandleBeginChildGlyphs on entering each glyph
 * and HandleEndChildGlyphs after its children, and each glyph's "html" segment supplies Content or
 * Begin text on entry and End text on exit. The current indentation is kept in indent, with outer
 * values saved on indentStack. Run does the whole job; otherwise call CreateWalker, Walk and
 * GetResult on one instance.
 */
using System.Collections.Generic;

using Branorex.Business.Document.GeneralView;


namespace Branorex.Business.Document
{
	public sealed class WalkerHelper
	{
		public List<string> outputLines = new List<string>();

		public string indent = "";

        public static string Run(Glyph glyph)
        {
            var helper = new WalkerHelper();
            helper.CreateWalker().Walk(glyph);
            return helper.GetResult();
        }

        public readonly Stack<string> indentStack = new Stack<string>();

        public void HandleBeginChildGlyphs(object sender, WalkerGlyphEventArgs e)
        {
            GlyphView glyph = (GlyphView)e.Glyph;

            // Gives Text glyphs an html segment whose Content is their Value, so the steps below
            // output them.
            if (glyph.GlyphType == "Text")
            {                
                glyph.Segments.Add(new Segment{Extension = "html", Content = ((TextView)e.Glyph).Value});
            }

            
            Segment segment = glyph.FindSegment("html");
            // Glyphs without an html segment output nothing and leave indent unchanged; the end
            // handler skips them the same way.
            if(segment == null)
            {
                return;
            }

            if(segment.Content != null)
            {
                outputLines.Add(ViewUtility.AddOffset(indent, segment.Indent, segment.Content, e.Glyph.NextSibling == null));
            }
            else if(segment.Begin != null)
            {
                outputLines.Add(ViewUtility.AddOffset(
                    indent,
                    segment.Indent, 
                    segment.Begin,
                    e.Glyph.NextSibling == null && !e.Glyph.HasChildGlyphs()));
            }

            // This push and the pop in HandleEndChildGlyphs use the same test, keeping the stack
            // balanced; indent "" with segment Indent "  " gives the children "  ".
            if(!string.IsNullOrEmpty(segment.Indent))
            {
                indentStack.Push(indent);
                indent += segment.Indent;
            }
        }

        public void HandleEndChildGlyphs(object sender, WalkerGlyphEventArgs e)
        {
            GlyphView glyph = (GlyphView)e.Glyph;
            Segment segment = glyph.FindSegment("html");
            if (segment == null)
            {
                return;
            }

            if(!string.IsNullOrEmpty(segment.Indent))
            {
                indent = indentStack.Pop();
            }

            // End is written after the pop, so it uses the same indent as this glyph's Begin, not
            // its children's.
            if(segment.End != null)
            {
                outputLines.Add(ViewUtility.AddOffset(indent, "", segment.End, e.Glyph.NextSibling == null));
            }
        }

        public Walker CreateWalker()
        {
            Walker walker = new Walker();
            walker.BeginChildGlyphsHandler += HandleBeginChildGlyphs;
            walker.EndChildGlyphsHandler += HandleEndChildGlyphs;
            return walker;
        }

        public string GetResult()
        {
            return string.Join("", outputLines.ToArray());
        }




    }
}
