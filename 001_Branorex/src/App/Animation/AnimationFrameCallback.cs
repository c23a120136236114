/*
 * Defines a callback signature that takes an AnimationInfo argument and returns nothing.
 */
namespace App.Animation
{
	internal delegate void AnimationFrameCallback(AnimationInfo animationInfo);
}
