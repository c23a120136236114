/*
 * Parameterless callback that returns a Rectangle, so the bounds are read each time it is invoked.
 */
using System.Drawing;

namespace App.Accessibility
{
	internal delegate Rectangle BoundsGetter();
}
