/*
 * A sealed subclass of CSS.BorderStyle with no members of its own; the qualified base name keeps
 * this same-named class from naming itself.
 */
using Branorex.Business.Operations.CSS;

namespace Branorex.Business.Operations.CheckBox
{
	public sealed class BorderStyle : CSS.BorderStyle
	{
		public BorderStyle()
		{
		}
	}
}
