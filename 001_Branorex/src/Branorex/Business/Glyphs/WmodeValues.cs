namespace Branorex.Business.Glyphs
{
    /// <summary>
    /// Controls the transparency of the backdrop while playing the SWF
    /// </summary>
    public enum WmodeValues
    {
        /// <summary>
        /// Allows you to specify that the backdrop for your Flash content is an opaque window.
        /// </summary>
        Window,

        /// <summary>
        /// Makes the Flash background appear to be opaque, and obscure anything behind the Flash content.
        /// </summary>
        Opaque,

        /// <summary>
        /// Sets a transparent background for Flash content. 
        /// It allows the background area of the Flash content to show any content that is behind the Flash movie,
        /// such as the HTML background, but any overlapping content in the HTML (for example, images, layers, or text)
        /// will appear on top of the Flash content.
        /// </summary>
        Transparent
    }
}
