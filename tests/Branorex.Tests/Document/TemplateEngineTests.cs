/*
 * Tests the template engine. TemplateProcessor.CreateDefault raises events for text,
 * {placeholders} and BEGIN/END comment blocks in document order, and Events records them as tagged
 * strings. Parser builds a tree of named blocks that can be found and replaced by slash path.
 */
using System.Collections.Generic;
using Branorex.Business;
using Branorex.Business.Document.Template;
using Branorex.Business.Glyphs;
using Xunit;

namespace Branorex.Tests.Document
{
	public class TemplateEngineTests
	{
		private static List<string> Events(string template)
		{
			var events = new List<string>();
			TemplateProcessor processor = TemplateProcessor.CreateDefault();
			processor.TextHandler += (s, e) => events.Add("T:" + e.Data);
			// The offset is recorded before the name, so a placeholder with no offset shows as
			// "P:|x".
			processor.PlaceholderHandler += (s, e) => events.Add("P:" + e.Offset + "|" + e.Data);
			processor.BlockStartHandler += (s, e) => events.Add("B:" + e.Data);
			processor.BlockEndHandler += (s, e) => events.Add("E:" + e.Data);
			processor.Process(template);
			return events;
		}

		[Fact]
		public void PlaceholdersAndBlocksAreRaisedInDocumentOrder()
		{
			Assert.Equal(
				new[] { "T:a ", "P:|x", "T: ", "B:b", "T:c", "E:b" },
				Events("a {x} <!-- BEGIN b -->c<!-- END b -->"));
		}

		[Fact]
		public void EscapedStartCharactersStayText()
		{
			// A backslash before { keeps the placeholder as text and is dropped from the output. A
			// backslash before any other character stays.
			Assert.Equal(new[] { "T:{x} a\\b" }, Events("\\{x} a\\b"));
		}

		[Fact]
		public void IndentationBeforeAPlaceholderBecomesItsOffset()
		{
			// The spaces before {children} are reported as that placeholder's offset, not as text.
			// A braced name with spaces, such as "{ c }", stays text.
			Assert.Equal(new[] { "T:<div>\n", "P:    |children", "T:\n</div>" }, Events("<div>\n    {children}\n</div>"));
			// Only the placeholder right after the indentation takes it; what follows on the line does not.
			Assert.Equal(new[] { "T:a\n", "P:  |a", "T: ", "P:|b", "T: { c }" }, Events("a\n  {a} {b} { c }"));
		}

		[Fact]
		public void BlocksNestAndAnEndWithoutBeginIsRefused()
		{
			Assert.Equal(
				new[] { "B:a", "B:b x", "T:y", "E:b x", "E:a" },
				Events("<!-- BEGIN a --><!-- BEGIN b x -->y<!-- END b --><!-- END a -->"));
			// An END with no open BEGIN throws BranorexBusinessException.
			Assert.Throws<BranorexBusinessException>(() => Events("<!-- END a -->"));
		}

		[Fact]
		public void ParserBuildsTheBlockTree()
		{
			// The root block is named template. Set replaces the content of block b, so rendering
			// gives x, y and the new w, with no block markers left.
			BlockNode root = Parser.Parse("x<!-- BEGIN a -->y<!-- BEGIN b -->z<!-- END b --><!-- END a -->");

			Assert.Equal("template", root.Name);
			Assert.Equal("z", root.Find("a/b").ToString());
			Assert.True(root.Set("a/b", "w"));
			Assert.Equal("xyw", root.ToString());
		}
	}
}
