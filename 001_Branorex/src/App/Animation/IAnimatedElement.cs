/*
 * Contract for elements that have settable animated bounds and accept an AnimationState to apply.
 */
using System.Drawing;

namespace App.Animation
{
	internal interface IAnimatedElement
	{
		Rectangle AnimatedBounds { get; set; }

		void ApplyAnimationState(AnimationState state);
	}
}
