using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Branorex.Business.Content;
using Branorex.Business.Content.Templating.Views;
using Branorex.Business.Layout;
using Branorex.Export.Helpers;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;
using Branorex.Presentation.Controls.ContentEditor;
using WebKitNet;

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
			this.Browser.SelectionChanged += (sender, e) => this.SelectLayoutItem(this.Browser.SelectedNode);
		}

		public BranorexEditableBrowser Browser { get; private set; }

		public ArtPreviewPanel SearchUniversalPanel { get; private set; }

		/// <summary>
		/// Shows the project's site: the page of the item open in the editor, or the front page,
		/// whose scripts in the body show as placeholders; an empty page while no project is open.
		/// </summary>
		public void ShowProject(Project project, SiteItem activeItem)
		{
			// The site's pages show the header once it has a slide (SiteBuilder.Build) and a size.
			Singleton<AppControllers>.Instance.HeaderController.Visible = project != null && project.Site.Content.Header.Slides.Count > 0 && !project.Site.Content.Header.Size.IsEmpty;
			if (project == null)
			{
				this.Browser.LoadHtml(string.Empty);
				return;
			}
			string file = PreviewController.BuildSite(project.Site, activeItem, this.folder);
			this.Browser.LoadHtml(File.Exists(file) ? WrapJavascriptHelper.WrapUserScript(File.ReadAllText(file)) : string.Empty, new Uri(file).AbsoluteUri);
		}

		/// <summary>
		/// The page of the open site that the address points to in the shown site; null for any
		/// other address.
		/// </summary>
		public Page FindPage(string url)
		{
			Project project = Singleton<AppControllers>.Instance.Project;
			string root = new Uri(this.folder + Path.DirectorySeparatorChar).AbsoluteUri;
			if (project == null || !url.StartsWith(root, StringComparison.Ordinal) || !url.EndsWith(".html", StringComparison.Ordinal))
				return null;
			string path = Uri.UnescapeDataString(url.Substring(root.Length));
			// The front page's file is index.html; the others' is their path.
			if (project.Site.Pages.Count > 0 && path == MenuView.GetPageUrl(project.Site.Pages[0], project.Site.Pages))
				return project.Site.Pages[0];
			return project.Site.Pages.GetItemByPath(path.Substring(0, path.Length - ".html".Length));
		}

		/// <summary>
		/// A click in a layout cell of the page makes that cell of the shown item (the front page
		/// while nothing is open) the active layout item: the page marks the rows and cells of the
		/// layout, in its order, with the classes "layout-row" and "layout-cell" (LayoutController).
		/// </summary>
		private void SelectLayoutItem(DomNode node)
		{
			AppControllers controllers = Singleton<AppControllers>.Instance;
			SiteItem item = controllers.EditorController.ActiveItem ?? (controllers.Project != null && controllers.Project.Site.Pages.Count > 0 ? controllers.Project.Site.Pages[0] : null);
			var content = item != null ? item.GetContent() as WebContent : null;
			while (node != null && !HasClass(node, "layout-cell"))
				node = node.ParentNode;
			if (node == null || content == null || content.Layout == null)
				return;
			var marked = new List<DomNode>();
			DomNodeList divs = this.Browser.DomDocument.GetElementsByTagName("div");
			for (int i = 0; i < divs.Count; i++)
				if (HasClass(divs[i], "layout-row") || HasClass(divs[i], "layout-cell"))
					marked.Add(divs[i]);
			controllers.EditorController.ActiveItem = item;
			controllers.EditorController.ActiveLayoutItem = ItemsInOrder(content.Layout).ElementAtOrDefault(marked.FindIndex(node.IsSameNode));
		}

		private static bool HasClass(DomNode node, string name)
		{
			var element = node as DomElement;
			return element != null && (element.GetAttribute("class") ?? string.Empty).Split(' ').Contains(name);
		}

		private static IEnumerable<LayoutItem> ItemsInOrder(ILayout layout)
		{
			return layout.Cast<LayoutItem>().SelectMany(item => new[] { item }.Concat(item.Layout != null ? ItemsInOrder(item.Layout) : Enumerable.Empty<LayoutItem>()));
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
