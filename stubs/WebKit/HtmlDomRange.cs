// Stand-in for the WebKit COM engine, which cannot be had here: a DOM range over the
// HtmlAgilityPack tree. Boundary points are compared by their index paths from the root.
using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;

namespace WebKit
{
	public class HtmlDomRange : IDOMRange
	{
		private readonly HtmlDomDocument document;
		private HtmlNode startNode, endNode;
		/// <summary>
		/// Offsets are kept as given and never move when the tree changes, unlike DOM ranges, which
		/// are adjusted on each insertion or removal.
		/// </summary>
		private int start, end;

		public HtmlDomRange(HtmlDomDocument document)
		{
			this.document = document;
			this.startNode = this.endNode = document.Node;
		}

		public IDOMNode startContainer() { return this.document.Wrap(this.startNode); }
		public int startOffset() { return this.start; }
		public IDOMNode endContainer() { return this.document.Wrap(this.endNode); }
		public int endOffset() { return this.end; }

		public int collapsed()
		{
			return this.startNode == this.endNode && this.start == this.end ? 1 : 0;
		}

		// Setting one end past the other collapses the range onto the new point, as DOM Range does.
		public void setStart(IDOMNode refNode, int offset)
		{
			this.startNode = HtmlDomNode.Of(refNode);
			// No range check is made on the offset: the DOM throws an IndexSizeError for an offset
			// past the node's length, while this stub stores it as given.
			this.start = offset;
			if (Compare(this.startNode, this.start, this.endNode, this.end) > 0)
				this.collapse(1);
		}

		public void setEnd(IDOMNode refNode, int offset)
		{
			this.endNode = HtmlDomNode.Of(refNode);
			this.end = offset;
			if (Compare(this.startNode, this.start, this.endNode, this.end) > 0)
				this.collapse(0);
		}

		public void setStartBefore(IDOMNode refNode) { this.setStart(refNode.parentNode(), Index(HtmlDomNode.Of(refNode))); }
		public void setStartAfter(IDOMNode refNode) { this.setStart(refNode.parentNode(), Index(HtmlDomNode.Of(refNode)) + 1); }
		public void setEndBefore(IDOMNode refNode) { this.setEnd(refNode.parentNode(), Index(HtmlDomNode.Of(refNode))); }
		public void setEndAfter(IDOMNode refNode) { this.setEnd(refNode.parentNode(), Index(HtmlDomNode.Of(refNode)) + 1); }

		public void selectNode(IDOMNode refNode)
		{
			this.setStartBefore(refNode);
			this.setEndAfter(refNode);
		}

		public void selectNodeContents(IDOMNode refNode)
		{
			HtmlNode node = HtmlDomNode.Of(refNode);
			this.startNode = this.endNode = node;
			this.start = 0;
			this.end = Length(node);
		}

		public void collapse(int toStart)
		{
			if (toStart != 0)
			{
				this.endNode = this.startNode;
				this.end = this.start;
			}
			else
			{
				this.startNode = this.endNode;
				this.start = this.end;
			}
		}

		public IDOMRange cloneRange()
		{
			return new HtmlDomRange(this.document) { startNode = this.startNode, start = this.start, endNode = this.endNode, end = this.end };
		}

		/// <summary>
		/// Copies what lies between the two points: whole children are cloned, children cut by a
		/// boundary are cloned shallow with their inner part, texts are cut at the offsets.
		/// </summary>
		public IDOMDocumentFragment cloneContents()
		{
			IDOMDocumentFragment fragment = this.document.createDocumentFragment();
			HtmlNode target = HtmlDomNode.Of(fragment);
			if (this.startNode == this.endNode && this.startNode is HtmlTextNode)
				target.AppendChild(this.CutText(this.startNode));
			else
				this.CloneInto(CommonAncestor(this.startNode, this.endNode), target);
			return fragment;
		}

		private void CloneInto(HtmlNode node, HtmlNode target)
		{
			for (int i = 0; i < node.ChildNodes.Count; i++)
			{
				HtmlNode child = node.ChildNodes[i];
				if (Compare(node, i + 1, this.startNode, this.start) <= 0 || Compare(node, i, this.endNode, this.end) >= 0)
					continue;
				if (Compare(node, i, this.startNode, this.start) >= 0 && Compare(node, i + 1, this.endNode, this.end) <= 0)
					target.AppendChild(child.CloneNode(true));
				else if (child is HtmlTextNode)
					target.AppendChild(this.CutText(child));
				else
					this.CloneInto(child, target.AppendChild(child.CloneNode(false)));
			}
		}

		private HtmlNode CutText(HtmlNode text)
		{
			string value = HtmlEntity.DeEntitize(((HtmlTextNode) text).Text);
			int from = text == this.startNode ? this.start : 0;
			int to = text == this.endNode ? this.end : value.Length;
			return this.document.Html.CreateTextNode(System.Net.WebUtility.HtmlEncode(value.Substring(from, to - from)));
		}

		private static int Index(HtmlNode node)
		{
			return node.ParentNode.ChildNodes.IndexOf(node);
		}

		private static int Length(HtmlNode node)
		{
			return node is HtmlTextNode text ? HtmlEntity.DeEntitize(text.Text).Length : node.ChildNodes.Count;
		}

		private static List<int> Path(HtmlNode node, int offset)
		{
			List<int> path = new List<int> { offset };
			for (; node.ParentNode != null; node = node.ParentNode)
				path.Insert(0, Index(node));
			return path;
		}

		private static int Compare(HtmlNode nodeA, int offsetA, HtmlNode nodeB, int offsetB)
		{
			List<int> a = Path(nodeA, offsetA), b = Path(nodeB, offsetB);
			for (int i = 0; i < a.Count && i < b.Count; i++)
				if (a[i] != b[i])
					return a[i].CompareTo(b[i]);
			return a.Count.CompareTo(b.Count);
		}

		private static HtmlNode CommonAncestor(HtmlNode a, HtmlNode b)
		{
			HashSet<HtmlNode> ancestors = new HashSet<HtmlNode>(a.AncestorsAndSelf());
			return b.AncestorsAndSelf().FirstOrDefault(ancestors.Contains);
		}
	}
}
