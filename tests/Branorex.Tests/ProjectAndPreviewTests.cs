using System.Drawing;
using System.IO;
using System.Linq;
using Branorex.Business.Header;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;
using ns64;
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
				Assert.DoesNotContain("Page-2.html", mainForm.PreviewBrowser.DocumentText);

				ribbon.Run(Commands + "Header.SlideShow.AddBlankSlide");
				var headline = new Textblock { Size = new SizeF(100, 40) };
				Controllers.HeaderController.ActiveSlide.Shapes.Add(headline);
				ribbon.Run(Commands + "Content.AddPage");
				Assert.Contains("<a href=\"Page-2.html\" class=\"hmenuitem active\">", mainForm.PreviewBrowser.DocumentText);
				Assert.Contains("<div id=\"header\" class=\"art-header\"><div class=\"object" + headline.Id, mainForm.PreviewBrowser.DocumentText);
			}
		}
	}
}
