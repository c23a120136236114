/*
 * Tree node that exposes a handler, painter, view info, bounds and an untyped owner, plus a parent
 * IVisualNode.
 */
using App.Ribbon.Painting;

namespace App.Ribbon.Visual;

internal interface IVisualNode
{
	VisualNodeHandler Handler { get; }

	VisualNodePainter Painter { get; }

	ObjectViewInfo ViewInfo { get; }

	System.Drawing.Rectangle Bounds { get; }

	object Owner { get; }

	IVisualNode Parent { get; }
}
