/*
 * Tests the shared TemplateProvider singleton against templates written to a temporary folder. The
 * constructor writes an Html template with glyph templates, CSS and a script, plus a second
 * template, then points the provider at them. Dispose points it back at the Templates folder
 * beside the binary and deletes the files. The tests render a DocumentView, generate CSS and HTML
 * segments, list option combinations, convert legacy options and round-trip the plugin update
 * list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Branorex.Business;
using Glyph = Branorex.Business.Document.Glyph;
using Branorex.Business.Document.GeneralView;
using Branorex.Business.Templates;
using Branorex.IO.Fso;
using Branorex.Patterns;
using Xunit;

namespace Branorex.Tests.Document
{
	/// <summary>
	/// One class for every test of the shared TemplateProvider, so they never run at once.
	/// </summary>
	public class TemplateTests : IDisposable
	{
		/// <summary>
		/// xUnit creates a new class instance for each test, so each test gets its own GUID-named
		/// folder.
		/// </summary>
		private readonly string folder = Path.Combine(Path.GetTempPath(), "branorex-templates-" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// The provider is a process-wide singleton, so each test changes shared state that Dispose
		/// must restore.
		/// </summary>
		private readonly TemplateProvider provider = Singleton<TemplateProvider>.Instance;

		public TemplateTests()
		{
			var fso = new FolderFso(folder);
			// Glyph templates live under glyphs and are named by glyph type and extension.
			// Box.x1.html is a variant picked by the name x1.
			fso.Write("Html/template.xml", "<template id=\"t\" name=\"Html\" version=\"1.2\"><property name=\"ShowHomePage\" value=\"true\"/></template>");
			fso.Write("Html/glyphs/Layout.html", "<div class=\"l\">\n  {children}\n</div>\n");
			fso.Write("Html/glyphs/LayoutCell.html", "<div id=\"{name}\">\n  {children}\n</div>\n");
			fso.Write("Html/glyphs/Button.html", "<a name=\"{name}\">{text}</a><!-- BEGIN icon --><i></i><!-- END icon -->\n");
			// The backslash keeps the brace literal, so only {boxSelector} and {boxMargin} are
			// filled in.
			fso.Write("Html/glyphs/Box.css", "{boxSelector} \\{ {boxMargin} }");
			fso.Write("Html/glyphs/Box.x1.html", "<div id=\"x1\">{title}</div>");
			fso.Write("Html/script.js", "var a;");
			fso.Write("WordPress/template.xml", "<template name=\"WordPress\"><property name=\"ShowHomePage\" value=\"true\"/><property name=\"HomePageName\" value=\"Home\"/></template>");
			provider.TemplatesFolder = folder;
			provider.SelectedTemplate = "Html";
		}

		public void Dispose()
		{
			// Resets the provider to the Templates folder under the base directory and selects
			// Html again, then removes this test's files.
			provider.TemplatesFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates");
			provider.SelectedTemplate = "Html";
			Directory.Delete(folder, true);
		}

		[Fact]
		public void DocumentViewRendersTheHtmlSkeleton()
		{
			var view = new DocumentView();
			Glyph layout = view.AppendChild(view.CreateGlyph("Layout"));
			Glyph cell = layout.AppendChild(view.CreateGlyph("LayoutCell"));
			cell.Id = "c1";
			cell.AppendChild(view.CreateText("Hello"));
			var button = (ButtonView)cell.AppendChild(view.CreateGlyph("Button"));
			button.Id = "b1";
			button.Text = "Go";
			// Column_c1 gets an empty style. Button's style hides the icon block, which is why the
			// rendered link has no <i> element.
			view.Styles["Column_c1"] = new GlyphViewStyle();
			view.Styles["Button"] = new GlyphViewStyle(new Dictionary<string, string>(), new[] { "icon" });

			// Each child is indented by its placeholder's offset in the parent template, giving
			// two spaces for the cell and four for its contents.
			Assert.Equal(
				"<div class=\"l\">\n  <div id=\"c1\">\n    Hello\n    <a name=\"b1\">Go</a>\n  </div>\n</div>",
				view.Html(new DocumentResult()));
		}

		[Fact]
		public void ViewRendersEachExtensionWithVariablesAndDocumentResults()
		{
			View view = provider.View;
			var variables = new Dictionary<string, string> { { "boxSelector", ".art-box" }, { "boxMargin", "margin: 1px;" } };
			var result = new DocumentResult { { "title", "T" } };

			// GenerateSegments fills the CSS with the variables and yields a single segment.
			// GetParts fills {title} from the DocumentResult, and the unknown variant x2 yields no
			// parts.
			Segment css = view.GenerateSegments("Box", null, variables, null).Single();
			Segment html = view.GetParts("Box", "x1", new GlyphViewStyle(), result).Single();

			Assert.Equal("css", css.Extension);
			Assert.Equal(".art-box { margin: 1px; }", css.Content);
			Assert.Equal("<div id=\"x1\">T</div>", html.Content);
			Assert.Empty(view.GetParts("Box", "x2", new GlyphViewStyle(), result));
			Assert.Equal("var a;", view.Files["script.js"].ReadText());
			Assert.Equal("true", provider.GetTemplateByName("Html").Properties["ShowHomePage"]);
		}

		[Fact]
		public void TestOptionsAreEveryCombinationLastKeyFastest()
		{
			// Options are every combination of the value arrays, in key order, with the last key
			// changing fastest. A key with no values yields no options at all.
			var generator = new TestOptionsGenerator(new Dictionary<string, string[]> { { "a", new[] { "x", "y" } }, { "b", new[] { "1", "2" } } });

			Assert.Equal(new[] { "x1", "x2", "y1", "y2" }, generator.Select(o => o["a"] + o["b"]));
			Assert.Empty(new TestOptionsGenerator(new Dictionary<string, string[]> { { "a", new string[0] } }));
		}

		[Fact]
		public void LegacyOptionsMoveIntoTemplateProperties()
		{
			var fso = new FolderFso(folder);
			// The legacy file is written to the Settings.Options path, and the finally block
			// deletes it from there even if the conversion fails.
			fso.Write(Settings.Options, "<Options><Operation class=\"SiteTemplate\" WPShowHomePage=\"false\" DNNVersion=\"7\"/></Options>");
			try
			{
				// ShowHomePage takes the legacy false value, while HomePageName comes from the
				// second template's own default. The other legacy attribute adds nothing to the
				// output.
				TemplatePropertiesBackward.ConvertLegacyProperties(fso, "converted.xml");
			}
			finally
			{
				File.Delete(Settings.Options);
			}

			// Carriage returns, line breaks and double spaces are stripped so that the comparison
			// ignores formatting.
			Assert.Equal(
				"<templateProperties><platform name=\"WordPress\"><property name=\"ShowHomePage\" value=\"false\" /><property name=\"HomePageName\" value=\"Home\" /></platform></templateProperties>",
				fso.ReadText("converted.xml").Replace("\r", "").Replace("\n", "").Replace("  ", ""));
		}

		[Fact]
		public void PluginUpdateCatalogueRoundTripsAsXml()
		{
			TemplateInfo info = provider.Templates.Single(t => t.Template.Name == "Html");
			var list = new PluginsUpdateDataList { new PluginUpdateData(info) };

			// The template name and folder path survive the serialize and deserialize round trip.
			// An empty string deserializes to null.
			PluginsUpdateDataList read = PluginsUpdateDataList.DeserializeFromXml(PluginsUpdateDataList.SerializeToXml(list));

			Assert.Equal("Html", read.Single().Name);
			Assert.Equal(Path.Combine(folder, "Html"), read.Single().Path);
			Assert.Null(PluginsUpdateDataList.DeserializeFromXml(""));
		}
	}
}
