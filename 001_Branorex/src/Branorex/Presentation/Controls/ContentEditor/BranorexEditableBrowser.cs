using System;
using System.Drawing;
using Branorex.Browser;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;
using Branorex.Presentation.Helpers;
using WebKitNet;

namespace Branorex.Presentation.Controls.ContentEditor
{
	/// <summary>
	/// The preview browser of the editor: a click selects the element under the mouse, raises
	/// SelectionChanged and lets the panels helper pick the side panel for it.
	/// </summary>
	public class BranorexEditableBrowser : BranorexBrowser
	{
		/// <summary>
		/// Name of the options a picture in the content or a sidebar is edited with.
		/// </summary>
		public const string PictureOptions = "PictureOptions";

		public BranorexEditableBrowser()
		{
			this.PanelsHelper = new UniversalPanelsHelper(this);
		}

		internal UniversalPanelsHelper PanelsHelper { get; private set; }

		/// <summary>
		/// The element last clicked; null before any click on the page.
		/// </summary>
		public DomNode SelectedNode { get; private set; }

		public event EventHandler<SelectionEventArgs> SelectionChanged;

		public DomNode GetElementAtPoint(Point point)
		{
			return this.WebView.ElementAtPoint(point);
		}

		protected override void OnDocumentLoaded(EventArgs e)
		{
			this.SelectedNode = null;
			this.AddDomEventHandler(this.DomDocument, "mousedown", this.OnDomMouseDown);
			this.AddDomEventHandler(this.DomDocument, "click", this.OnDomClick);
			base.OnDocumentLoaded(e);
		}

		private void OnDomMouseDown(DomEvent e)
		{
			var mouse = e as DomMouseEvent;
			if (mouse != null)
				this.PanelsHelper.LastMouseDownCoords = new Point(mouse.ClientX, mouse.ClientY);
		}

		private void OnDomClick(DomEvent e)
		{
			this.Select(e.Target);
		}

		/// <summary>
		/// Selects the node: the selection range spans it, and a picture in the content, a sidebar
		/// or a post is offered its picture options.
		/// </summary>
		public void Select(DomNode node)
		{
			this.SelectedNode = node;
			DomRange range = this.DomDocument.CreateRange();
			range.SelectNode(node);
			bool isImage = node is DomElement && ((DomElement) node).TagName == "IMG";
			string options = isImage && (DomNodeClassifier.IsSelectedNodeInContentOrSidebar(node) || DomNodeClassifier.IsSelectedNodeInPost(node)) ? PictureOptions : null;
			var args = new SelectionEventArgs(range, isImage, options);
			// A click on the header makes the header's slider the one the slider commands work on.
			if (DomNodeClassifier.IsSelectedNodeInEditableHeader(node))
				Singleton<AppControllers>.Instance.CollageController.ActiveSliderController = Singleton<AppControllers>.Instance.HeaderController;
			if (this.SelectionChanged != null)
				this.SelectionChanged(this, args);
			this.PanelsHelper.RefreshDialogState(args);
		}
	}
}
