/*
 * Names the layout properties that can be set or read, from borders, background and spacing to
 * alignment, texture, colors, corner radii and Id. Values run from 0 in declaration order.
 * Inserting a member therefore shifts every later number, and any stored or cast integer would
 * then map to a different name.
 */
using Branorex.Graph;
using Branorex.Graph.Primitives;

namespace Branorex.Business.Layout
{
    public enum LayoutProperty
    {
        Border,

        Background,

        Padding,

        Color,

        Bottom,

        Left,

        Right,

        Top,

        Style,

        Transparency,


        Width,

        Height,

        Horizontal,

        Vertical,

        Margin,

        Separator,

        Align,

        BottomSeparator,

        TopSeparator,

        Texture,

        TextureName,

        IsTextureCustomLoaded,

        Spacing,

        Line,

        Styles,

        VerticalAlign,

        Enable,

        Value,

        ColorValue,

        IsAlternativeColor,

        Text,

        ColorEnable,

        ShowGridlines,

        BorderRadius,

        TopLeft,

        TopRight,

        BottomLeft,

        BottomRight,

        Id,
    }
}
