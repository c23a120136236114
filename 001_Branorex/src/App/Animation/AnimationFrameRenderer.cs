/*
 * Defines a delegate signature that produces a Bitmap from an AnimationInfo argument.
 */
using System.Drawing;

namespace App.Animation
{
	internal delegate Bitmap AnimationFrameRenderer(AnimationInfo animationInfo);
}
