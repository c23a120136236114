/*
 * A Block that keeps its text in Value, emits it verbatim from ToCss, and copies it in Clone.
 */
namespace Branorex.Web.Parsers.TidyCss
{
	internal sealed class WhiteSpaces : Block
	{
		public WhiteSpaces()
		{
		}

		public override string Value
		{
			get;
			set;
		}

		public override string ToCss()
		{
		    return Value;
		}

		public override Block Clone()
		{
			return new WhiteSpaces { Value = Value };
		}
	}
}
