using System;
using System.IO;
using System.Windows.Forms;
using Branorex.Business.Content;
using Branorex.Presentation.Controllers;
using Branorex.Presentation.Controls.ContentEditor;

namespace Branorex.Presentation.Controls
{
	/// <summary>
	/// The preview area of the main window: the editable browser that shows the site, and beside
	/// it the side panel of the element picked in it.
	/// </summary>
	public class ArtPreview : UserControl
	{
		/// <summary>
		/// The folder the shown site's pages are written to.
		/// </summary>
		private readonly string folder = Path.Combine(Path.GetTempPath(), "branorex-preview-" + Guid.NewGuid().ToString("N"));

		public ArtPreview()
		{
			this.Browser = new BranorexEditableBrowser { Dock = DockStyle.Fill };
			this.SearchUniversalPanel = new ArtPreviewPanel { Dock = DockStyle.Right };
			this.Controls.Add(this.Browser);
			this.Controls.Add(this.SearchUniversalPanel);
		}

		public BranorexEditableBrowser Browser { get; private set; }

		public ArtPreviewPanel SearchUniversalPanel { get; private set; }

		/// <summary>
		/// Shows the project's site: the page of the item open in the editor, or the front page;
		/// an empty page while no project is open.
		/// </summary>
		public void ShowProject(Project project, SiteItem activeItem)
		{
			if (project == null)
			{
				this.Browser.LoadHtml(string.Empty);
				return;
			}
			string file = PreviewController.BuildSite(project.Site, activeItem, this.folder);
			this.Browser.LoadHtml(File.Exists(file) ? File.ReadAllText(file) : string.Empty, new Uri(file).AbsoluteUri);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && Directory.Exists(this.folder))
			{
				Directory.Delete(this.folder, true);
			}
			base.Dispose(disposing);
		}
	}
}
