/*
 * Declares three animation mode values, the type of IAnimator.AnimationType.
 */
namespace App.Animation
{
	public enum AnimationMode
	{
		Value0,
		Value1,
		Value2
	}
}
