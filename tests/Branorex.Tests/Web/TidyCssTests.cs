/*
 * Checks the CSS tidier on whole style sheets and, through Inline with its second argument true,
 * on a bare declaration list as in a style attribute. The tests cover merging and de-duplication,
 * at-rules and embedded PHP passed through, collapsing of four longhands into a shorthand, and
 * CssParserException on malformed input.
 */
using Branorex.Web.Parsers.TidyCss;
using Xunit;

namespace Branorex.Tests.Web
{
	public class TidyCssTests
	{
		private static string Inline(string css)
		{
			return new TidyCss().ProcessCss(css, true);
		}

		[Fact]
		public void StyleSheetLosesDuplicatesMergesEqualSelectorsAndZeroUnits()
		{
			string css = ".a{color:red}\r\n\r\n\r\n.b, .a, .b{margin:0px}\r\n.c{}\r\n.a{color:blue; top:10px}";

			string result = new TidyCss().ProcessCss(css, false);

			// The ".b, .a, .b" group splits with the duplicate .b dropped, all .a rules merge into
			// one where blue replaces red and each property sits where it was last written, 0px
			// becomes 0, the empty .c disappears, and 1.0em is not shortened.
			Assert.Equal(".a{\r\n   margin:0;\r\n   color:blue;\r\n   top:10px;\r\n}\r\n\r\n.b{\r\n   margin:0;\r\n}\r\n\r\n", result);
			Assert.Equal("margin-top:1.0em;", Inline("margin-top:1.0em"));
		}

		[Fact]
		public void MediaQueriesOtherAtRulesAndServerCodeStayAsWritten()
		{
			string css = "@import url(a.css);\r\n@media print{.a{top:0px}.a{top:0px}}\r\n.c{color:<?php echo $c; ?>;color:red}";

			// Rules inside @media are neither merged nor reduced, 0px and the duplicate stay, and
			// only a closing semicolon is added; the PHP block and the duplicated color beside it
			// are kept.
			Assert.Equal("@import url(a.css);\r\n@media print{.a{top:0px;}.a{top:0px;}}\r\n.c{color:<?php echo $c; ?>;color:red;}", new TidyCss().ProcessCss(css, false));
		}

		[Fact]
		public void BadInputThrows()
		{
			// In order: missing colon, unclosed rule, stray brace, nested rule, unclosed comment,
			// unclosed string, unclosed PHP tag.
			foreach (string css in new[] { ".a{color red}", ".a{color:red", "}", ".a{b{}}", "/* open", ".a{content:\"x}", ".a{color:<?php x }" })
			{
				Assert.Throws<CssParserException>(() => new TidyCss().ProcessCss(css, false));
			}
			// In inline mode a closing brace is also an error.
			Assert.Throws<CssParserException>(() => Inline("color:red}"));
		}

		[Fact]
		public void FourLonghandsCollapseIntoEachShorthand()
		{
			// Four equal values give one; top = bottom and right = left give two; only right =
			// left gives three; otherwise four. The longhands may come in any order.
			Assert.Equal("margin:0;", Inline("margin-top:0px;margin-right:0px;margin-bottom:0px;margin-left:0px"));
			Assert.Equal("padding: 1px 2px;", Inline("padding-top:1px;padding-right:2px;padding-bottom:1px;padding-left:2px"));
			Assert.Equal("border-width: 1px 2px 3px;", Inline("border-top-width:1px;border-right-width:2px;border-bottom-width:3px;border-left-width:2px"));
			Assert.Equal("border-style: solid none dotted dashed;", Inline("border-top-style:solid;border-right-style:none;border-bottom-style:dotted;border-left-style:dashed"));
			Assert.Equal("border-color:red;", Inline("border-left-color:red;border-top-color:red;border-right-color:red;border-bottom-color:red"));
		}

		[Fact]
		public void InlineStyleKeepsTheLastOfDuplicatesAndSkipsEmptyOnes()
		{
			// The duplicate color keeps its last value, blue, in the place it was last written;
			// the empty ";;" and the valueless "top:" are dropped.
			Assert.Equal("margin-top:1px; color: blue;", Inline("color:red;;margin-top:1px; color: blue; top:"));
		}
	}
}
