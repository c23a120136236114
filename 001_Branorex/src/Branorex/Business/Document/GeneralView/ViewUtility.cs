using System.Collections.Generic;
using System.Text;

using Branorex.Business.Glyphs;
using Branorex.Business.Templates;

namespace Branorex.Business.Document.GeneralView
{
	public static class ViewUtility
	{
		/// <summary>
		/// Renders a glyph template: placeholders are filled from the variables, blocks named in
		/// invisibleBlocks are left out with all they hold, and the "children" placeholder splits
		/// the text into Begin and End, its indentation becoming the segment Indent. A template
		/// without that placeholder gives its whole text as Content.
		/// </summary>
		public static Segment RenderText(string template, VariablesWrapper variables, ICollection<string> invisibleBlocks)
		{
			var segment = new Segment();
			var text = new StringBuilder();
			int hidden = 0;

			TemplateProcessor processor = TemplateProcessor.CreateDefault();
			processor.TextHandler += (sender, e) =>
			{
				if (hidden == 0)
				{
					text.Append(e.Data);
				}
			};
			processor.BlockStartHandler += (sender, e) =>
			{
				if (hidden > 0 || IsInvisible(e.Data, invisibleBlocks))
				{
					hidden++;
				}
			};
			processor.BlockEndHandler += (sender, e) =>
			{
				if (hidden > 0)
				{
					hidden--;
				}
			};
			processor.PlaceholderHandler += (sender, e) =>
			{
				if (hidden > 0)
				{
					return;
				}
				if (e.Data == new GlyphPlace().Name && segment.Begin == null)
				{
					segment.Begin = text.ToString();
					segment.Indent = e.Offset;
					text.Length = 0;
				}
				else if (variables != null && variables.Contains(e.Data))
				{
					text.Append(e.Offset).Append(variables.Get(e.Data));
				}
			};
			processor.Process(template ?? "");

			if (segment.Begin != null)
			{
				segment.End = text.ToString();
			}
			else
			{
				segment.Content = text.ToString();
			}
			return segment;
		}

		private static bool IsInvisible(string blockName, ICollection<string> invisibleBlocks)
		{
			if (invisibleBlocks == null)
			{
				return false;
			}
			int space = blockName.IndexOf(' ');
			return invisibleBlocks.Contains(blockName) || (space > 0 && invisibleBlocks.Contains(blockName.Substring(0, space)));
		}

		/// <summary>
		/// Indents every non-empty line of text by indent. Trailing line breaks are dropped; a part
		/// that is not the last one of its parent ends with one line break, so the next part starts
		/// on a line of its own, while the text after a last part brings its own.
		/// </summary>
		public static string AddOffset(string indent, string segIndent, string text, bool isLast)
		{
			string[] lines = text.TrimEnd('\r', '\n').Split('\n');
			for (int i = 0; i < lines.Length; i++)
			{
				lines[i] = lines[i].TrimEnd('\r');
				if (lines[i].Length > 0)
				{
					lines[i] = indent + lines[i];
				}
			}
			string result = string.Join("\n", lines);
			return isLast ? result : result + "\n";
		}
	}
}
