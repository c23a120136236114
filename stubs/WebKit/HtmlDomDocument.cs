// Stand-in for the WebKit COM engine, which cannot be had here: the engine's document, an
// HtmlAgilityPack document. Its "rendering" is a plain view: one row per element and per text of
// the body, indented by depth (Layout); a node's box is its row joined with its descendants' rows.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using HtmlAgilityPack;

namespace WebKit
{
	public class HtmlDomDocument : HtmlDomNode, IDOMDocument
	{
		public const int RowHeight = 18;
		public const int Indent = 16;
		public const int RowWidth = 1024;

		internal readonly HtmlDocument Html;
		private readonly ConditionalWeakTable<HtmlNode, HtmlDomNode> wrappers = new ConditionalWeakTable<HtmlNode, HtmlDomNode>();

		public HtmlDomDocument(string html)
			: this(Parse(html))
		{
		}

		private HtmlDomDocument(HtmlDocument html)
			: base(html.DocumentNode, null)
		{
			this.Html = html;
		}

		private static HtmlDocument Parse(string html)
		{
			HtmlDocument document = new HtmlDocument();
			document.LoadHtml(html ?? string.Empty);
			return document;
		}

		internal IDOMNode Wrap(HtmlNode node)
		{
			if (node == null)
				return null;
			if (node == this.Node)
				return this;
			return this.wrappers.GetValue(node, n =>
				n.Name == HtmlDomFragment.Name ? new HtmlDomFragment(n, this)
				: n.NodeType == HtmlNodeType.Element ? new HtmlDomElement(n, this)
				: n.NodeType == HtmlNodeType.Text ? (HtmlDomNode) new HtmlDomText(n, this)
				: new HtmlDomNode(n, this));
		}

		public override string nodeName()
		{
			return "#document";
		}

		public override ushort nodeType()
		{
			return 9;
		}

		public IDOMElement documentElement()
		{
			return (IDOMElement) this.Wrap(this.Node.ChildNodes.FirstOrDefault(n => n.NodeType == HtmlNodeType.Element));
		}

		public IDOMElement createElement(string tagName)
		{
			return (IDOMElement) this.Wrap(this.Html.CreateElement(tagName.ToLowerInvariant()));
		}

		public IDOMText createTextNode(string data)
		{
			return (IDOMText) this.Wrap(this.Html.CreateTextNode(System.Net.WebUtility.HtmlEncode(data)));
		}

		public IDOMDocumentFragment createDocumentFragment()
		{
			return (IDOMDocumentFragment) this.Wrap(this.Html.CreateElement(HtmlDomFragment.Name));
		}

		public IDOMNodeList getElementsByTagName(string tagName)
		{
			return HtmlDomNodeList.ElementsByTagName(this.Node, tagName, this);
		}

		public IDOMElement getElementById(string elementId)
		{
			return (IDOMElement) this.Wrap(this.Node.Descendants().FirstOrDefault(n => n.NodeType == HtmlNodeType.Element && n.Id == elementId));
		}

		public IDOMRange createRange()
		{
			return new HtmlDomRange(this);
		}

		public IDOMEvent createEvent(string eventType)
		{
			switch (eventType)
			{
				case "MouseEvent":
				case "MouseEvents":
					return new HtmlDomMouseEvent();
				case "KeyboardEvent":
				case "KeyboardEvents":
					return new HtmlDomKeyboardEvent();
				case "UIEvent":
				case "UIEvents":
					return new HtmlDomUIEvent();
			}
			return new HtmlDomEvent();
		}

		public override IDOMNode cloneNode(int deep)
		{
			return new HtmlDomDocument(deep != 0 ? this.Node.OuterHtml : string.Empty);
		}

		/// <summary>
		/// The rows of the plain view, in document order: elements and non-blank texts of the body
		/// (of the whole document when it has no body), scripts and styles left out.
		/// </summary>
		public List<KeyValuePair<HtmlNode, Rectangle>> Rows()
		{
			List<KeyValuePair<HtmlNode, Rectangle>> rows = new List<KeyValuePair<HtmlNode, Rectangle>>();
			HtmlNode body = this.Node.Descendants("body").FirstOrDefault() ?? this.Node;
			this.AddRows(body, 0, rows);
			return rows;
		}

		private void AddRows(HtmlNode node, int depth, List<KeyValuePair<HtmlNode, Rectangle>> rows)
		{
			foreach (HtmlNode child in node.ChildNodes)
			{
				if (child.NodeType == HtmlNodeType.Comment || child.Name == "script" || child.Name == "style"
					|| (child.NodeType == HtmlNodeType.Text && string.IsNullOrWhiteSpace(child.InnerText)))
					continue;
				rows.Add(new KeyValuePair<HtmlNode, Rectangle>(child, new Rectangle(depth * Indent, rows.Count * RowHeight, RowWidth - depth * Indent, RowHeight)));
				this.AddRows(child, depth + 1, rows);
			}
		}

		/// <summary>
		/// Each shown node's box: its own row joined with the rows of its descendants.
		/// </summary>
		public Dictionary<HtmlNode, Rectangle> Layout()
		{
			Dictionary<HtmlNode, Rectangle> boxes = new Dictionary<HtmlNode, Rectangle>();
			foreach (KeyValuePair<HtmlNode, Rectangle> row in this.Rows())
			{
				boxes[row.Key] = row.Value;
				for (HtmlNode parent = row.Key.ParentNode; parent != null && boxes.ContainsKey(parent); parent = parent.ParentNode)
					boxes[parent] = Rectangle.Union(boxes[parent], row.Value);
			}
			return boxes;
		}

		/// <summary>
		/// The element whose row holds the point; a text row gives its element.
		/// </summary>
		public IDOMNode ElementAtPoint(Point point)
		{
			HtmlNode node = this.Rows().Where(r => r.Value.Contains(point)).Select(r => r.Key).FirstOrDefault();
			if (node != null && node.NodeType != HtmlNodeType.Element)
				node = node.ParentNode;
			return this.Wrap(node);
		}
	}
}
