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
			return HasAncestor(node, element => string.Equals(element.GetAttribute("contenteditable"), "true", StringComparison.OrdinalIgnoreCase));
		}

		public static bool IsSelectedNodeInContentOrSidebar(DomNode node)
		{
			return HasAncestorWithClass(node, "art-content", "art-sidebar1", "art-sidebar2");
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

		/// <summary>
		/// True when the node or one of its ancestors is an element with one of the classes.
		/// </summary>
		private static bool HasAncestorWithClass(DomNode node, params string[] names)
		{
			string[] cssClasses = names.Select(PreviewController.GetCssClassInfo).ToArray();
			return HasAncestor(node, element =>
			{
				string classes = element.GetAttribute("class");
				return classes != null && classes.Split(new[] { ' ', '\t', '\n' }, StringSplitOptions.RemoveEmptyEntries).Intersect(cssClasses).Any();
			});
		}

		private static bool HasAncestor(DomNode node, Func<DomElement, bool> test)
		{
			for (DomNode n = Resolve(node); n != null; n = n.ParentNode)
			{
				var element = n as DomElement;
				if (element != null && test(element))
					return true;
			}
			return false;
		}
	}
}
