/*
 * A Block that stores raw text in Value and writes it back unchanged as its CSS.
 */
namespace Branorex.Web.Parsers.TidyCss
{
    internal sealed class UserData : Block
	{
		public UserData()
		{
		}

		public override string Value { get; set; }

		public override string ToCss()
		{
		    return Value;
		}

		public override Block Clone()
		{
			return new UserData { Value = Value };
		}
	}
}
