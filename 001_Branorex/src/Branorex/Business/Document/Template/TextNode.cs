/*
 * Leaf node that holds literal text, which WriteTo appends unchanged.
 */
using System.Text;

namespace Branorex.Business.Document.Template
{
	public sealed class TextNode : Node
	{
		#region Fields

		private string _text = @"";

		#endregion

		public TextNode(string text) : base(NodeType.Text)
		{
			_text = text;
		}

		#region Properties

		public string Text
		{
			get { return _text; }
			set { _text = value; }
		}

		#endregion

		#region WriteTo

		public override void WriteTo(StringBuilder stringBuilder)
		{
			stringBuilder.Append(_text);
		}
		#endregion

		#region Copy

		/// <summary>
		/// A shallow clone is enough because the only own field is a string, which cannot be
		/// changed in place.
		/// </summary>
		public override Node Copy()
		{
			return (Node)MemberwiseClone();
		}

		#endregion
	}
}
