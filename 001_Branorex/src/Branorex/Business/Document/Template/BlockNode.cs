/*
 * A template tree node that keeps an ordered list of child nodes and reaches nested blocks by
 * slash-separated names. Find walks one path segment per level. Set, Append and Remove use Find to
 * reach the target block before replacing, adding to or deleting its children, and return false
 * when the path does not resolve. WriteTo emits the children's output in order, and Copy
 * deep-copies the whole subtree.
 */
using System.Collections.Generic;
using System.Text;

namespace Branorex.Business.Document.Template
{
	public sealed class BlockNode : Node
	{
		#region Fields

		private string _name;
		private IList<Node> _childNodes = new List<Node>();

		#endregion

		public BlockNode(string name) : base(NodeType.Block)
		{
			_name = name;
		}

		#region Properties

		public ICollection<Node> ChildNodes
		{
			get { return _childNodes; }
		}

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		#endregion

		#region WriteTo

		public override void WriteTo(StringBuilder stringBuilder)
		{
			foreach (Node node in _childNodes)
			{
				node.WriteTo(stringBuilder);
			}
		}
		#endregion

		#region Set

		public bool Set(string path, string text)
		{
			BlockNode node = Find(path);
			if (node == null)
			{
				return false;
			}

			return node.Set(text);
		}

		public bool Set(string path, Node node)
		{
			BlockNode block = Find(path);
			if (block == null)
			{
				return false;
			}

			return block.Set(node);
		}

		public bool Set(string text)
		{
			return Set(new TextNode(text));
		}

		public bool Set(Node node)
		{
			// Clearing first leaves the block holding exactly this one node, so all earlier
			// children, nested blocks included, are dropped.
			_childNodes.Clear();

			_childNodes.Add(node);

			return true;
		}

		#endregion

		#region Append

		public bool Append(string path, string text)
		{
			BlockNode node = Find(path);
			if (node == null)
			{
				return false;
			}

			return node.Append(text);
		}

		public bool Append(string path, Node node)
		{		
			BlockNode block = Find(path);
			if (block == null)
			{
				return false;
			}

			return block.Append(node);
		}

		public bool Append(string text)
		{
			return Append(new TextNode(text));
		}
		
		public bool Append(Node node)
		{
			_childNodes.Add(node);

			return true;
		}

		#endregion 

		#region Remove

		public bool Remove(string path)
		{
			// Splits at the last slash, so "a/b/c" finds block "a/b" and removes its child "c"; a
			// name without a slash removes the first direct child block with that name.
			int n = path.LastIndexOf('/');//NOTTRANSLATE

			if (-1 == n)
			{
				BlockNode node = Find(path);
				if (node == null)
				{
					return false;
				}

				_childNodes.Remove(node);
			}
			else
			{
				BlockNode block = Find(path.Substring(0, n));
				if (block == null)
				{
					return false;
				}

				return block.Remove(path.Substring(n + 1));
			}

			return true;
		}

		#endregion

		#region Find

		public BlockNode Find(string path)
		{
			// Only direct children are matched and the first block with the name wins; for "a/b",
			// "a" is resolved here and then "b" is searched inside it.
			int n = path.IndexOf('/');//NOTTRANSLATE

			if (-1 == n)
			{
				foreach (Node node in _childNodes)
				{
					if (node is BlockNode && ((BlockNode) node).Name == path)
					{
						return (BlockNode) node;
					}
				}

				return null;
			}

			BlockNode directory = Find(path.Substring(0, n));
			return directory == null ? null : directory.Find(path.Substring(n + 1));
		}

		#endregion

		#region Copy

		public override Node Copy()
		{
			BlockNode copy = (BlockNode) MemberwiseClone();

			// MemberwiseClone would share the original child list, so the copy gets a fresh list
			// filled with copies of each child.
			copy._childNodes = new List<Node>();
			foreach (Node node in _childNodes)
			{
				copy._childNodes.Add(node.Copy());
			}

			return copy;
		}

		#endregion
	}
}
