using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using Branorex.Business.Content;
using Branorex.Business.Layout;
using Branorex.Business.Templates;
using Branorex.Patterns;
using Branorex.Presentation.Commands;
using Branorex.Presentation.Commands.Content.Layout;
using Branorex.Presentation.Dialogs;
using Xunit;

namespace Branorex.Tests.Commands
{
	[Collection("AppControllers")]
	public class EditorAndDebugCommandTests : CommandTestBase
	{
		[Fact]
		public void ClipboardCommandsFollowTheSelectionAndInsertInputWritesTheControl()
		{
			CommandBase cut = CommandBase.CreateInstance("Content.Clipboard.Html.Cut");
			CommandBase insert = CommandBase.CreateInstance("Content.Controls.InsertInput");
			using (var dialog = new HtmlEditorDialog("<p>ab</p>"))
			{
				dialog.Show();
				Assert.False(cut.Enabled);

				dialog.Editor.MoveCaret(3, 0, true);
				Assert.True(cut.Enabled);
				insert.Execute();
				Assert.Equal("<input type=\"text\" />ab</p>", dialog.Editor.Text);

				dialog.Close();
			}
			insert.RefreshState();
			Assert.False(insert.Enabled);
		}

		/// <summary>
		/// The HTML CMS debug exports the open project under the Html template: its files, the site's
		/// data and pages, and the open page's layout as the template's skeleton.
		/// </summary>
		[Fact]
		public void DebugCommandsExportUnderTheHtmlTemplateShowTheirWindowAndPutTheTemplateBack()
		{
			Singleton<TemplateProvider>.Instance.SelectedTemplate = "Blog";
			var preset = new XmlDocument();
			preset.LoadXml("<Table><Row><Cell /><Cell /></Row></Table>");
			Site.Pages.Add(new Page("Home")).Content.Layout = LayoutBase.CreateGrid(preset.DocumentElement);
			Run("Debug.DebugHtmlCms");
			Run("Debug.TestHtmlCms");
			Assert.Equal("Blog", Singleton<TemplateProvider>.Instance.SelectedTemplate);
			string debug = Path.Combine(Path.GetTempPath(), "Branorex", "debug");
			Assert.Equal(2, Regex.Matches(File.ReadAllText(Path.Combine(debug, "debug.html")), "<div class=\"art-layout-cell\"").Count);
			Assert.True(File.Exists(Path.Combine(debug, "template", "glyphs", "LayoutCell.html")));
			Assert.Contains(Site.Pages[0].Name, File.ReadAllText(Path.Combine(debug, "content", "site.xml")));
			Assert.True(File.Exists(Path.Combine(debug, "index.html")));

			Run("Debug.Configurations");
			Form window = Application.OpenForms.OfType<Debug_Configurations>().Single();
			window.Close();
		}

		/// <summary>
		/// debug.html's head carries the CSS of the design glyphs (the header, written as a box) and
		/// of each styled row and cell, filled from their variables; an unstyled cell writes none.
		/// </summary>
		[Fact]
		public void DebugExportWritesTheGlyphsCssIntoDebugHtml()
		{
			var preset = new XmlDocument();
			preset.LoadXml("<Table><Row><Cell /><Cell /></Row></Table>");
			Page page = Site.Pages.Add(new Page("Home"));
			page.Content.Layout = LayoutBase.CreateGrid(preset.DocumentElement);
			var row = (LayoutItem) page.Content.Layout[0];
			Controllers.EditorController.ActiveItem = page;
			Controllers.EditorController.ActiveLayoutItem = (LayoutItem) row.Layout[1];
			Run("Content.Layout.Cell.BackgroundColor", "#00ff00");

			Run("Debug.DebugHtmlCms");

			string html = File.ReadAllText(Path.Combine(Path.GetTempPath(), "Branorex", "debug", "debug.html"));
			Assert.Contains("<style>\n.art-header\n{", html);
			Assert.Contains("[id=\"" + ((LayoutItem) row.Layout[1]).Id + "\"]\n{\n  background-color: #00ff00;\n}", html);
			Assert.DoesNotContain(((LayoutItem) row.Layout[0]).Id + "\"]", html);
			Assert.DoesNotContain("{", html.Replace("\n{", ""));
		}

		/// <summary>
		/// The HTML CMS test exports the open project under the Html template into the folder "test"
		/// beside the project file: the template's files, the site's data and its pages together.
		/// </summary>
		[Fact]
		public void TestHtmlCmsExportsTemplateContentAndPagesIntoOneFolderBesideTheProject()
		{
			Site.Pages.Add(new Page("Home"));
			string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Controllers.Project.FileName = Path.Combine(folder, "site.artx");

			Run("Debug.TestHtmlCms");

			string test = Path.Combine(folder, "test");
			Assert.True(File.Exists(Path.Combine(test, "glyphs", "LayoutCell.html")));
			Assert.Contains("<name>Home</name>", File.ReadAllText(Path.Combine(test, "site.xml")));
			Assert.Contains("Home", File.ReadAllText(Path.Combine(test, "index.html")));
			Directory.Delete(folder, true);
		}
	}
}
