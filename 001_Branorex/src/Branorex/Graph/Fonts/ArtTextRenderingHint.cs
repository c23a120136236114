namespace Branorex.Graph.Fonts
{
    public enum ArtTextRenderingHint
    {
        /// <summary>
        /// The comments beside each member are quoted strings, perhaps used as descriptions.
        /// </summary>
        NoAntiAlias,   // "Text is rendererd without anti aliasing"
        AntiAlias,     // "Text is rendererd using anti aliasing"
        ClearType      // "Text is rendererd using clear type rendering"
    }
}
