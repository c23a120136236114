using System;
using System.Linq;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;
using WebKitNet;

namespace Branorex.Presentation.Controls.ContentEditor
{
	/// <summary>
	/// Tells which part of the previewed page a node lies in, by the theme's CSS classes on the
	/// node or its ancestors. A null node means the node selected in the editor's browser.
	/// </summary>
	public static class DomNodeClassifier
	{
		public static bool IsSelectedNodeInEditableSearchForm(DomNode node)
		{
			return HasAncestorWithClass(node, "art-search");
		}

		public static bool IsSelectedNodeInEditableNav(DomNode node)
		{
			return HasAncestorWithClass(node, "art-nav");
		}

		public static bool IsSelectedNodeInEditableHeader(DomNode node)
		{
			return HasAncestorWithClass(node, "art-header");
		}

		public static bool IsSelectedNodeActiveSlider(DomNode node)
		{
			return HasAncestorWithClass(node, "art-slider");
		}

		/// <summary>
		/// True inside an element whose text the user may edit (contenteditable).
		/// </summary>
		public static bool IsTextEditable(DomNode node)
		{
			for (DomNode n = Resolve(node); n != null; n = n.ParentNode)
			{
				var element = n as DomElement;
				if (element != null && string.Equals(element.GetAttribute("contenteditable"), "true", StringComparison.OrdinalIgnoreCase))
					return true;
			}
			return false;
		}

		public static bool IsSelectedNodeInContentOrSidebar(DomNode node)
		{
			return HasAncestorWithClass(node, "art-content") || HasAncestorWithClass(node, "art-sidebar1") || HasAncestorWithClass(node, "art-sidebar2");
		}

		public static bool IsSelectedNodeInPost(DomNode node)
		{
			return HasAncestorWithClass(node, "art-post");
		}

		private static DomNode Resolve(DomNode node)
		{
			if (node != null)
				return node;
			var browser = Singleton<AppControllers>.Instance.EditorController.Browser;
			return browser != null ? browser.SelectedNode : null;
		}

		private static bool HasAncestorWithClass(DomNode node, string name)
		{
			string cssClass = PreviewController.GetCssClassInfo(name);
			for (DomNode n = Resolve(node); n != null; n = n.ParentNode)
			{
				var element = n as DomElement;
				string classes = element != null ? element.GetAttribute("class") : null;
				if (classes != null && classes.Split(new[] { ' ', '\t', '\n' }, StringSplitOptions.RemoveEmptyEntries).Contains(cssClass))
					return true;
			}
			return false;
		}
	}
}
