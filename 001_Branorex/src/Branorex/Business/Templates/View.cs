/*
 * Holds a template's articles, blocks, files, fragments and glyph templates, renders them into
 * segments, and deep-copies them. Each generate method walks one set of extensions from the glyph
 * collection: style extensions with plain variables, or non-style extensions with a document
 * result. For each extension it finds the glyph template for the domain and part, renders its
 * content through ViewUtility.RenderText and tags the segment with the extension. Extensions
 * without a template produce nothing, so the returned array can be shorter than the extension
 * list, or empty. The GetParts overloads forward unchanged.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Branorex.Business.Document.GeneralView;

namespace Branorex.Business.Templates
{
    public sealed class View
    {
        public View()
        {
            Files = new Dictionary<string, TemplateFile>();
            GlyphTemplates = new GlyphTemplateCollection();
			Blocks = new Dictionary<string, Block>();
            Articles = new Dictionary<string, Article>();
            Fragments = new Dictionary<string, string>();
        }

        public IDictionary<string, Article> Articles { get; private set; }

        public Dictionary<string, Block> Blocks { get; private set; }

        public IDictionary<string, TemplateFile> Files { get; private set; }

		public IDictionary<string, string> Fragments { get; private set; }

        public GlyphTemplateCollection GlyphTemplates { get; private set; }

		public Segment[] GenerateSegments(string domain, string part, IDictionary<string, string> variables, Collection<string> invisibleBlocks)
        {
            var result = new List<Segment>();
            
            var extensions = GlyphTemplates.GetStyleExtensions();
            
            foreach (var extension in extensions)
			{
				// A fresh wrapper with no document result is built for each extension.
				var segment = Render(domain, part, extension, new VariablesWrapper(variables), invisibleBlocks);

                if (segment != null)
                {
                    result.Add(segment);
                }
            }

            return result.ToArray();
        }

        public Segment[] GenerateSegmentsForStyle(string domain, string part, GlyphViewStyle glyphViewStyle, DocumentResult documentResult)
        {
			// A null style passes null variables and null invisible blocks through to rendering.
			return GenerateSegmentsWithResult(domain, part, glyphViewStyle != null ? glyphViewStyle.Variables : null, glyphViewStyle != null ? glyphViewStyle.InvisibleBlocks : null, documentResult);
        }


		public Segment[] GenerateSegmentsWithResult(string domain, string part, IDictionary<string, string> variables, Collection<string> invisibleBlocks, DocumentResult documentResult) 
        {
            // One wrapper serves every extension, so plain variables win over document values for
            // keys that both hold.
            var wrapper = new VariablesWrapper(variables, documentResult);

            var result = new List<Segment>();

            var extensions = GlyphTemplates.GetNonStyleExtensions();
            
            foreach (var extension in extensions)
            {
                var segment = Render(domain, part, extension, wrapper, invisibleBlocks);

                if (segment != null)
                {
                    result.Add(segment);
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// The name the glyph views use for GenerateSegmentsForStyle.
        /// </summary>
        public Segment[] GetParts(string domain, string part, GlyphViewStyle glyphViewStyle, DocumentResult documentResult)
        {
            return GenerateSegmentsForStyle(domain, part, glyphViewStyle, documentResult);
        }

        /// <summary>
        /// The name the glyph views use for GenerateSegmentsWithResult.
        /// </summary>
        public Segment[] GetParts(string domain, string part, IDictionary<string, string> variables, Collection<string> invisibleBlocks, DocumentResult documentResult)
        {
            return GenerateSegmentsWithResult(domain, part, variables, invisibleBlocks, documentResult);
        }

        private Segment Render(string domain, string part, string extension, VariablesWrapper variables, ICollection<string> invisibleBlocks)
        {
            // This is null when the collection has no template for this domain, part and
            // extension; the callers drop that result.
            var glyph = GlyphTemplates.FindTemplate(domain, part, extension);

            if (glyph == null)
            {
                return null;
            }

            var glyphContent = glyph.Content;

			var views = ViewUtility.RenderText(glyphContent, variables, invisibleBlocks);

            views.Extension = extension;

            return views;
        }

        /// <summary>
        /// Each article, block, file and glyph template is cloned and cast back to its type, so
        /// every Clone must return that same type. Fragments are copied into a new dictionary that
        /// shares only immutable strings.
        /// </summary>
        public View Copy(Template template)
        {
            var copy = new View();

            foreach (var article in Articles)
            {
                copy.Articles.Add(article.Key, (Article)article.Value.Clone());
            }

			foreach (var block in Blocks)
			{
				copy.Blocks.Add(block.Key, (Block)block.Value.Clone());
			}

            foreach (var templateFile in Files)
            {
                copy.Files.Add(templateFile.Key, (TemplateFile)templateFile.Value.Clone());
            }

			copy.Fragments = new Dictionary<string, string>(Fragments);

            // Replaces the collection the constructor created, so the copy starts empty before the
            // clones are added.
            copy.GlyphTemplates = new GlyphTemplateCollection();

            foreach (var pattern in GlyphTemplates)
            {
                copy.GlyphTemplates.Add((GlyphTemplate) pattern.Clone());
            }

            return copy;
        }
    }
}
