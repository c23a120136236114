/*
 * Base of the template tree: ToString collects a node's WriteTo output into one string, and each
 * subclass supplies its own Copy.
 */
using System.Text;

namespace Branorex.Business.Document.Template
{
	public abstract class Node
	{
		private readonly NodeType _nodeType;

		protected Node(NodeType type)
		{
			_nodeType = type;
		}

		public NodeType NodeType
		{
			get { return _nodeType; }
		}

		public abstract void WriteTo(StringBuilder stringBuilder);

		public string ToString()
		{
			StringBuilder builder = new StringBuilder();
			WriteTo(builder);
			return builder.ToString();
		}

		public abstract Node Copy();
	}
}
