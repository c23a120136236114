/*
 * A sealed subclass of ColorBase that adds nothing beyond an empty parameterless constructor.
 */
namespace Branorex.Business.Operations.CheckBox.Colors
{
	public sealed class ActiveBackgroundColor : ColorBase
	{
		public ActiveBackgroundColor()
		{
		}
	}
}
