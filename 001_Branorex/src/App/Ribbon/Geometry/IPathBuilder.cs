/*
 * Builds a GraphicsPath from a rectangle and a HeaderLocation border part.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using App.Tabs;

namespace App.Ribbon.Geometry;

internal interface IPathBuilder
{
	GraphicsPath CreatePath(Rectangle bounds, HeaderLocation borderPart);
}
