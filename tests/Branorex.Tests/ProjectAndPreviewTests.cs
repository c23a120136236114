/*
 * Drives the main window through ribbon commands named by their full type names, then checks the
 * project and the preview browser's HTML. All tests share the AppControllers singleton, so the
 * xUnit collection keeps them from running in parallel. Each test clears Project first so
 * Document.Create starts fresh. The preview marks the active page's menu link with the class
 * hmenuitem active. ClickLink dispatches a synthetic mouse click in the preview's DOM to follow a
 * link.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using Branorex.Business.Header;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;
using Branorex.Presentation.MainWindow;
using Branorex.Ribbon;
using WebKitNet;
using Xunit;

namespace Branorex.Tests
{
	[Collection("AppControllers")]
	public class ProjectAndPreviewTests
	{
		private const string Commands = "Branorex.Presentation.Commands.";

		private static AppControllers Controllers
		{
			get { return Singleton<AppControllers>.Instance; }
		}

		[Fact]
		public void ProjectIsCreatedSavedToItsFileWithoutAskingAndOpened()
		{
			Controllers.Project = null;
			string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".artx");
			using (var mainForm = Program.CreateMainForm())
			{
				RibbonHost ribbon = mainForm.RibbonController;
				ribbon.Run(Commands + "Document.Create");
				ribbon.Run(Commands + "Content.AddPage");
				ribbon.Run(Commands + "Header.SlideShow.AddBlankSlide");
				// With FileName set first, Document.Save writes there without asking, and the
				// status then names the command run.
				Controllers.Project.FileName = file;
				ribbon.Run(Commands + "Document.Save");
				Assert.Equal(Commands + "Document.Save", mainForm.Status);

				Project.Open(file).MakeCurrent();
				Assert.Equal("Page", Controllers.Project.Site.Pages.Single().Name);
				Assert.Same(Controllers.Project.Site.Content.Header, Controllers.HeaderController.SliderObject);
				Assert.Single(Controllers.HeaderController.SliderObject.Slides);
				Assert.Equal(file, Controllers.Project.FileName);
			}
			File.Delete(file);
			// Saving also creates a folder named after the file without its extension, so it is
			// removed here along with its contents.
			Directory.Delete(Path.ChangeExtension(file, null), true);
		}

		[Fact]
		public void PreviewShowsTheSitesPageAndFollowsAChange()
		{
			Controllers.Project = null;
			using (var mainForm = Program.CreateMainForm())
			{
				RibbonHost ribbon = mainForm.RibbonController;
				ribbon.Run(Commands + "Document.Create");
				ribbon.Run(Commands + "Content.AddPage");
				Assert.Contains("<h2 class=\"postheader\">Page</h2>", mainForm.PreviewBrowser.DocumentText);
				// With one page there is no second page file yet; the next AddPage yields
				// Page-2.html and makes it the active menu item.
				Assert.DoesNotContain("Page-2.html", mainForm.PreviewBrowser.DocumentText);

				ribbon.Run(Commands + "Header.SlideShow.AddBlankSlide");
				var headline = new Textblock { Size = new SizeF(100, 40) };
				Controllers.HeaderController.ActiveSlide.Shapes.Add(headline);
				ribbon.Run(Commands + "Content.AddPage");
				Assert.Contains("<a href=\"Page-2.html\" class=\"hmenuitem active\">", mainForm.PreviewBrowser.DocumentText);
				// The header slide's textblock appears in the preview as an element whose class
				// begins with object followed by its Id.
				Assert.Contains("<div id=\"header\" class=\"art-header\"><div class=\"object" + headline.Id, mainForm.PreviewBrowser.DocumentText);
			}
		}

		/// <summary>
		/// With three pages, a click on the first page's link in the preview's menu opens that page,
		/// and the editing commands then work on it.
		/// </summary>
		[Fact]
		public void PagesLinkInThePreviewsMenuOpensThatPage()
		{
			Controllers.Project = null;
			using (var mainForm = Program.CreateMainForm())
			{
				RibbonHost ribbon = mainForm.RibbonController;
				ribbon.Run(Commands + "Document.Create");
				for (int i = 0; i < 3; i++)
					ribbon.Run(Commands + "Content.AddPage");
				// With three pages the last one added is active, so the click on index.html must
				// switch the editor to the first page.
				ClickLink(mainForm, "index.html");

				Assert.Same(Controllers.Project.Site.Pages[0], Controllers.EditorController.ActiveItem);
				Assert.Contains("<a href=\"index.html\" class=\"hmenuitem active\">", mainForm.PreviewBrowser.DocumentText);
				ribbon.Run(Commands + "Content.SetPostsPage");
				Assert.Same(Controllers.Project.Site.Pages[0], Controllers.Project.Site.GetPostsPage());
			}
		}

		/// <summary>
		/// A sub-page's and a post's file lie in a folder of their own; their stylesheet and menu
		/// links lead out of it, so a click on the front page's link opens the front page.
		/// </summary>
		[Fact]
		public void SubPagesAndPostsLinksLeadOutOfTheirFolder()
		{
			Controllers.Project = null;
			using (var mainForm = Program.CreateMainForm())
			{
				RibbonHost ribbon = mainForm.RibbonController;
				ribbon.Run(Commands + "Document.Create");
				ribbon.Run(Commands + "Content.AddPage");
				foreach (string command in new[] { "Content.AddSubPage", "Content.AddPost" })
				{
					ribbon.Run(Commands + command);
					Assert.Contains("href=\"../style.css\"", mainForm.PreviewBrowser.DocumentText);
					ClickLink(mainForm, "../index.html");
					Assert.Same(Controllers.Project.Site.Pages[0], Controllers.EditorController.ActiveItem);
				}
			}
		}

		private static void ClickLink(MainForm mainForm, string href)
		{
			DomDocument document = mainForm.PreviewBrowser.DomDocument;
			DomNodeList links = document.GetElementsByTagName("a");
			var click = (DomMouseEvent) document.CreateEvent("MouseEvents");
			click.InitMouseEvent("click", true, true, null, 1, 0, 0, 0, 0, false, false, false, false, DomMouseButton.Left, null);
			// The arguments give type click, bubbling, cancelable, no view, one click, zero
			// coordinates, no modifier keys and the left button. The event is dispatched on the
			// link's first child and bubbles up to the anchor. First throws if no link has the
			// given href.
			Enumerable.Range(0, links.Count).Select(i => (DomElement) links[i]).First(link => link.GetAttribute("href") == href).FirstChild.DispatchEvent(click);
		}
	}
}
