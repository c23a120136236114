using System.Linq;
using System.Windows.Forms;
using Branorex.Business.Content;
using Branorex.Presentation.Dialogs;
using Xunit;

namespace Branorex.Tests.Commands
{
	[Collection("AppControllers")]
	public class EditHtmlCommandTests : CommandTestBase
	{
		/// <summary>Runs the command from the shown main window; the user types the HTML in the editor dialog it opens and clicks OK.</summary>
		private static void RunAnsweringEditor(string name, string html)
		{
			var user = new Timer { Interval = 100 };
			user.Tick += delegate
			{
				HtmlEditorDialog dialog = Application.OpenForms.OfType<HtmlEditorDialog>().FirstOrDefault();
				if (dialog == null)
					return;
				user.Stop();
				dialog.Editor.Text = html;
				dialog.DialogResult = DialogResult.OK;
			};
			using (var mainForm = Program.CreateMainForm())
			{
				mainForm.Show();
				user.Start();
				Run(name);
				user.Dispose();
			}
		}

		[Fact]
		public void EditHtmlStoresTheTypedHtmlNormalised()
		{
			Assert.False(Run("Content.EditHtml").Enabled);
			Run("Content.AddPage");
			RunAnsweringEditor("Content.EditHtml", "<P style=\"color: red; color: blue\">a<br>b");

			Assert.Equal("\r\n<p style=\" color: blue;\">a<br />b</p>\r\n", ((WebContent) Controllers.EditorController.ActiveItem.GetContent()).Html[0]);
		}

		[Fact]
		public void EditFooterStoresTheTypedHtmlInTheSitesFooter()
		{
			RunAnsweringEditor("Content.EditFooter", "<p>Footer text</p>");

			Assert.Equal("\r\n<p>Footer text</p>\r\n", Site.Content.Footer.Html[0]);
		}

		/// <summary>
		/// The caption typed for the open page becomes its caption and name, and a link to it in
		/// another page follows; an empty or no answer changes nothing.
		/// </summary>
		[Fact]
		public void ForceNodeRenameGivesTheOpenPageTheTypedCaptionAndRewritesLinksToIt()
		{
			Page first = Site.Pages.Add(new Page("Page"));
			Site.Pages.Add(new Page("Page")).Content.Html.Add("<a href=\"/Page\">first</a>");
			Controllers.EditorController.ActiveItem = first;

			Run("Content.ForceNodeRename", "About us");
			Run("Content.ForceNodeRename", " ");
			Run("Content.ForceNodeRename");

			Assert.Equal("About us", first.Caption);
			Assert.Equal("<a href=\"/AboutUs\">first</a>", Site.Pages[1].Content.Html[0]);
		}

		/// <summary>A page whose name was made unique ("Page-2") takes the name of the caption typed for it.</summary>
		[Fact]
		public void ForceNodeRenameGivesAPageWithAUniqueNameTheTypedCaptionsName()
		{
			Run("Content.AddPage");
			Site.Pages[0].Content.Html.Add("<a href=\"/Page-2\">second</a>");
			Run("Content.AddPage");

			Run("Content.ForceNodeRename", "Welcome");

			Assert.Equal("Welcome", Site.Pages[1].Name);
			Assert.Equal("<a href=\"/Welcome\">second</a>", Site.Pages[0].Content.Html[0]);
		}

		/// <summary>A page renamed to another page's name gets a unique one; only the links to it follow.</summary>
		[Fact]
		public void ForceNodeRenameToATakenNameLeavesTheOtherPagesLinks()
		{
			Site.Pages.Add(new Page("About us"));
			Controllers.EditorController.ActiveItem = Site.Pages.Add(new Page("Contact"));
			Site.Pages.Add(new Page("Links")).Content.Html.Add("<a href=\"/AboutUs\">a</a><a href=\"/Contact\">c</a>");

			Run("Content.ForceNodeRename", "About us");

			Assert.Equal("<a href=\"/AboutUs\">a</a><a href=\"/AboutUs-2\">c</a>", Site.Pages["Links"].Content.Html[0]);
		}
	}
}
