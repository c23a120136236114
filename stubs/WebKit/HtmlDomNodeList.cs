// Stand-in for the WebKit COM engine, which cannot be had here: a node list of the engine's DOM.
using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;

namespace WebKit
{
	public class HtmlDomNodeList : IDOMNodeList
	{
		private readonly IList<IDOMNode> nodes;

		public HtmlDomNodeList(IList<IDOMNode> nodes)
		{
			this.nodes = nodes;
		}

		internal static HtmlDomNodeList ElementsByTagName(HtmlNode root, string name, HtmlDomDocument document)
		{
			return new HtmlDomNodeList(root.Descendants()
				.Where(n => n.NodeType == HtmlNodeType.Element && n.Name != HtmlDomFragment.Name && (name == "*" || string.Equals(n.Name, name, System.StringComparison.OrdinalIgnoreCase)))
				.Select(document.Wrap).ToList());
		}

		public IDOMNode item(uint index)
		{
			return index < this.nodes.Count ? this.nodes[(int) index] : null;
		}

		public uint length()
		{
			return (uint) this.nodes.Count;
		}
	}
}
