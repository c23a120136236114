/*
 * Sealed ColorTransparency subclass with no members; all behavior comes from its base.
 */
namespace Branorex.Business.Operations.Post.Colors.DatePickerRight
{
	public sealed class ActiveColorTransparency : ColorTransparency
	{
	}
}
