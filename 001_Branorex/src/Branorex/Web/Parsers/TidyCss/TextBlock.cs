/*
 * Leaf block holding raw text: ToCss returns it unchanged, Clone copies it, and Optimize drops the
 * unit from zero lengths.
 */
using System;
using System.Text.RegularExpressions;

namespace Branorex.Web.Parsers.TidyCss
{
	sealed class TextBlock : Block
	{
		public TextBlock()
		{
		}

		#region Overrides of Block

		public override string Value
		{
			get;
			set;
		}

		public override string ToCss()
		{
			return Value;
		}

		public override void Optimize()
		{
			// "0px", "0pt", "0em" and "0%" become "0" only when the zero starts a number, so
			// "10px" and "1.0px" stay; a percent followed by a comma or brace is kept.
			Value = Regex.Replace(Value, @"(?<!\.)\b0(px|pt|%(?!\s*[,{])|em)", "0");
		}

		public override Block Clone()
		{
			return new TextBlock { Value = Value };
		}
		#endregion
	}
}
