using App.Ribbon.Painting;

namespace App.Ribbon.Visual;

internal interface IVisualNode
{
	Class1582 Handler { get; }

	Class667 Painter { get; }

	Class595 ViewInfo { get; }

	System.Drawing.Rectangle Bounds { get; }

	object Owner { get; }

	/// <summary>
	/// Parent is itself an IVisualNode, so walking upward stays within this interface.
	/// </summary>
	IVisualNode Parent { get; }
}
