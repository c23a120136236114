/*
 * Names the style properties a glyph supports and declares a style contract keyed by string
 * property names. In the enum, each shorthand such as Margin or BorderColor comes right before its
 * per-side or per-corner members. IStyle lists its property names, reads a property as a raw
 * string or as a StyleValue, writes a property from a string, and exposes a PropertyChanged event.
 */
using Branorex.Business.Header;


namespace Branorex.Business.Document.Style
{
    /// <summary>
    /// Members take implicit values counted from 0 in order, so Width is 0 and Margin is 4.
    /// Inserting a member in the middle renumbers every member after it.
    /// </summary>
    public enum GlyphStyleProperty
    {
        Width,
        Height,
        MinHeight,
        BoxSizing,

        // Margin
        Margin,
        MarginTop,
        MarginRight,
        MarginBottom,
        MarginLeft,

        // Border Color
        BorderColor,
        BorderTopColor,
        BorderRightColor,
        BorderBottomColor,
        BorderLeftColor,

        // Border Radius
        BorderRadius,
        BorderTopRightRadius,
        BorderBottomLeftRadius,
        BorderBottomRightRadius,
        BorderTopLeftRadius,

        // Border Width
        BorderWidth,
        BorderTopWidth,
        BorderRightWidth,
        BorderBottomWidth,
        BorderLeftWidth,
    
        // Border Style
        BorderStyle,

        BorderTopStyle,
        BorderRightStyle,
        BorderBottomStyle,
        BorderLeftStyle,

        // Padding
        Padding,
        PaddingTop,
        PaddingRight,
        PaddingBottom,
        PaddingLeft,
    
        // Opacity
        Opacity,
        ArtBoxShadowDirection,
        ArtBoxShadowDistance,
        ArtBoxShadowOpacity,
        ArtBoxShadowColor,
        ArtBoxShadowSoftness,

        // Background
        Background,
        IsWithGradient,

        // Font
        Font,
        FontFamily,
        FontStyle,
        FontVariant,
        FontWeight,
        FontSize,
        TextIndent,
        TextAlign,
        TextDecoration,
        TextShadow,
        LetterSpacing,
        WordSpacing,
        TextTransform,
        Color,
        LineHeight,
    }

    public interface IStyle
    {
        event StylePropertyChangedEventHandler PropertyChanged;
        string[] GetPropertyNames();

        string GetProperty(string propertyName);
        /// <summary>
        /// Returns the property as a StyleValue, whereas GetProperty returns the same property as a
        /// string.
        /// </summary>
        StyleValue GetPropertyValue(string propertyName);
        void SetProperty(string propertyName, string value);
    }
}
