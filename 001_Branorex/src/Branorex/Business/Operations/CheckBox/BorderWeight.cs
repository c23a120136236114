/*
 * A sealed subclass of Controls.BorderWeight with no members of its own; the qualified base name
 * keeps this same-named class from naming itself.
 */
using Branorex.Business.Operations.Controls;

namespace Branorex.Business.Operations.CheckBox
{
	public sealed class BorderWeight : Controls.BorderWeight
	{
		public BorderWeight()
		{
		}
	}
}
