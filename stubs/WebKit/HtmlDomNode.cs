// Stand-in for the WebKit COM engine, which cannot be had here: a DOM node of the engine, handed
// on to HtmlAgilityPack. One wrapper stands for one HtmlNode (HtmlDomDocument.Wrap), so listeners
// stay on it; boundingBox is the node's place in the plain view (HtmlDomDocument.Layout).
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using HtmlAgilityPack;

namespace WebKit
{
	public class HtmlDomNode : IDOMNode, IDOMEventTarget, IDOMNodeExtensions, IWebScriptObject
	{
		internal readonly HtmlNode Node;
		internal readonly HtmlDomDocument Document;
		private readonly List<KeyValuePair<string, KeyValuePair<IDOMEventListener, bool>>> listeners = new List<KeyValuePair<string, KeyValuePair<IDOMEventListener, bool>>>();

		internal HtmlDomNode(HtmlNode node, HtmlDomDocument document)
		{
			this.Node = node;
			this.Document = document ?? (HtmlDomDocument) this;
		}

		internal static HtmlNode Of(IDOMNode node)
		{
			return node == null ? null : ((HtmlDomNode) node).Node;
		}

		public virtual string nodeName()
		{
			return this.Node.NodeType == HtmlNodeType.Element ? this.Node.Name.ToUpperInvariant() : this.Node.Name;
		}

		public virtual string nodeValue()
		{
			if (this.Node is HtmlTextNode text)
				return HtmlEntity.DeEntitize(text.Text);
			return this.Node is HtmlCommentNode comment ? comment.Comment : null;
		}

		/// <summary>
		/// Only text nodes take a new value here; in the DOM, setting a comment's nodeValue changes
		/// its data, but this stub ignores it.
		/// </summary>
		public virtual void setNodeValue(string value)
		{
			if (this.Node is HtmlTextNode text)
				text.Text = System.Net.WebUtility.HtmlEncode(value);
		}

		public virtual ushort nodeType()
		{
			return (ushort) (this.Node.NodeType == HtmlNodeType.Text ? 3 : this.Node.NodeType == HtmlNodeType.Comment ? 8 : 1);
		}

		public IDOMNode parentNode()
		{
			return this.Document.Wrap(this.Node.ParentNode);
		}

		public IDOMNodeList childNodes()
		{
			return new HtmlDomNodeList(this.Node.ChildNodes.Select(this.Document.Wrap).ToList());
		}

		public IDOMNode firstChild()
		{
			return this.Document.Wrap(this.Node.FirstChild);
		}

		public IDOMNode lastChild()
		{
			return this.Document.Wrap(this.Node.LastChild);
		}

		public IDOMNode previousSibling()
		{
			return this.Document.Wrap(this.Node.PreviousSibling);
		}

		public IDOMNode nextSibling()
		{
			return this.Document.Wrap(this.Node.NextSibling);
		}

		public IDOMNamedNodeMap attributes()
		{
			return this.Node.NodeType == HtmlNodeType.Element ? new HtmlDomAttributeMap(this.Node) : null;
		}

		public IDOMDocument ownerDocument()
		{
			return this == this.Document ? null : this.Document;
		}

		public IDOMNode insertBefore(IDOMNode newChild, IDOMNode refChild)
		{
			HtmlNode reference = Of(refChild);
			foreach (HtmlNode node in Detach(newChild))
			{
				if (reference == null)
					this.Node.AppendChild(node);
				else
					this.Node.InsertBefore(node, reference);
			}
			return newChild;
		}

		public IDOMNode replaceChild(IDOMNode newChild, IDOMNode oldChild)
		{
			this.insertBefore(newChild, oldChild);
			return this.removeChild(oldChild);
		}

		public IDOMNode removeChild(IDOMNode oldChild)
		{
			this.Node.RemoveChild(Of(oldChild));
			return oldChild;
		}

		public IDOMNode appendChild(IDOMNode newChild)
		{
			return this.insertBefore(newChild, null);
		}

		// A fragment gives up its children; any other node leaves its old parent first.
		private static List<HtmlNode> Detach(IDOMNode node)
		{
			HtmlNode html = Of(node);
			List<HtmlNode> nodes = node is HtmlDomFragment ? html.ChildNodes.ToList() : new List<HtmlNode> { html };
			foreach (HtmlNode item in nodes)
				if (item.ParentNode != null)
					item.ParentNode.RemoveChild(item);
			return nodes;
		}

		public int hasChildNodes()
		{
			return this.Node.HasChildNodes ? 1 : 0;
		}

		public virtual IDOMNode cloneNode(int deep)
		{
			return this.Document.Wrap(this.Node.CloneNode(deep != 0));
		}

		public int hasAttributes()
		{
			return this.Node.HasAttributes ? 1 : 0;
		}

		public int isSameNode(IDOMNode other)
		{
			return other is HtmlDomNode node && node.Node == this.Node ? 1 : 0;
		}

		public int isEqualNode(IDOMNode other)
		{
			return other is HtmlDomNode node && node.nodeType() == this.nodeType() && node.Node.OuterHtml == this.Node.OuterHtml ? 1 : 0;
		}

		public virtual string textContent()
		{
			return HtmlEntity.DeEntitize(this.Node.InnerText);
		}

		public virtual void setTextContent(string text)
		{
			// An empty string still leaves one empty text child here, whereas the DOM adds no text
			// node when textContent is set to an empty string.
			this.Node.RemoveAllChildren();
			this.Node.AppendChild(this.Document.Html.CreateTextNode(System.Net.WebUtility.HtmlEncode(text)));
		}

		public void addEventListener(string type, IDOMEventListener listener, int useCapture)
		{
			// A repeated registration is moved to the end of the firing order here; the DOM
			// instead ignores the duplicate and keeps the listener's first place.
			this.removeEventListener(type, listener, useCapture);
			this.listeners.Add(new KeyValuePair<string, KeyValuePair<IDOMEventListener, bool>>(type, new KeyValuePair<IDOMEventListener, bool>(listener, useCapture != 0)));
		}

		public void removeEventListener(string type, IDOMEventListener listener, int useCapture)
		{
			this.listeners.RemoveAll(l => l.Key == type && l.Value.Key == listener && l.Value.Value == (useCapture != 0));
		}

		/// <summary>
		/// Capture listeners from the root down, then the target's own, then, for a bubbling event,
		/// the ancestors' bubble listeners; stopPropagation ends the walk. Returns 0 when a listener
		/// called preventDefault on a cancelable event.
		/// </summary>
		public int dispatchEvent(IDOMEvent evt)
		{
			HtmlDomEvent e = (HtmlDomEvent) evt;
			e.Target = this;
			List<HtmlDomNode> path = this.Node.Ancestors().Reverse().Select(node => (HtmlDomNode) this.Document.Wrap(node)).ToList();
			foreach (HtmlDomNode node in path)
				node.Fire(e, 1, true);
			this.Fire(e, 2, null);
			if (e.bubbles() != 0)
				for (int i = path.Count - 1; i >= 0; i--)
					path[i].Fire(e, 3, false);
			return e.DefaultPrevented ? 0 : 1;
		}

		private void Fire(HtmlDomEvent e, ushort phase, bool? capture)
		{
			if (e.Stopped)
				return;
			e.Current = this;
			e.Phase = phase;
			foreach (var listener in this.listeners.Where(l => l.Key == e.type() && (capture == null || l.Value.Value == capture)).ToList())
				listener.Value.Key.handleEvent(e);
		}

		public tagRECT boundingBox()
		{
			Rectangle box = this.Document.Layout().TryGetValue(this.Node, out Rectangle row) ? row : Rectangle.Empty;
			return new tagRECT { left = box.Left, top = box.Top, right = box.Right, bottom = box.Bottom };
		}

		/// <summary>
		/// The stand-in engine runs no scripts: every script evaluates to no value.
		/// </summary>
		public object evaluateWebScript(string script)
		{
			return null;
		}
	}
}
