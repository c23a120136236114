using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using Branorex.Business.Header;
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

		private static Shape FindShape(DomNode node, Slide slide)
		{
			for (var element = node as DomElement ?? node.ParentNode as DomElement; element != null && slide != null; element = element.ParentNode as DomElement)
			{
				Match match = Regex.Match(element.GetAttribute("id") + " " + element.GetAttribute("class"), @"(?:^textblock-|(?:^|[\s-])object)(\S+)");
				if (match.Success)
				{
					return slide.Shapes.FirstOrDefault(shape => shape.Id == match.Groups[1].Value);
				}
			}
			return null;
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
			// A click on the header makes the header's slider the one the slider commands work on;
			// the shape clicked (its element "textblock-Id" or class "objectId") becomes the selected one.
			var controllers = Singleton<AppControllers>.Instance;
			if (DomNodeClassifier.IsSelectedNodeInEditableHeader(node))
				controllers.CollageController.ActiveSliderController = controllers.HeaderController;
			var slider = controllers.CollageController.ActiveSliderController;
			controllers.SliderEditorController.SelectedShape = slider == null ? null : FindShape(node, slider.ActiveSlide);
			if (this.SelectionChanged != null)
				this.SelectionChanged(this, args);
			this.PanelsHelper.RefreshDialogState(args);
		}
	}
}
