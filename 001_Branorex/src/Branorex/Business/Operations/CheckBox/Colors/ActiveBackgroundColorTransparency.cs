/*
 * A sealed subclass of ColorTransparency that adds nothing beyond an empty parameterless
 * constructor.
 */
namespace Branorex.Business.Operations.CheckBox.Colors
{
	public sealed class ActiveBackgroundColorTransparency : ColorTransparency
	{
		public ActiveBackgroundColorTransparency()
		{
		}
	}
}
