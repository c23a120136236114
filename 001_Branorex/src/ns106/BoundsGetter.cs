using System.Drawing;

namespace ns106
{
	/// <summary>
	/// Computes bounds at call time instead of storing them.
	/// </summary>
	internal delegate Rectangle BoundsGetter();
}
