namespace Branorex.Business.Glyphs
{
    /// <summary>
    /// Defines how scale values are interpreted and displayed in the control.
    /// </summary>
    public enum ScaleValues
    {
        /// <summary>
        /// Same as WMode=window.
        /// The movie is scaled so that it occupies the entire browser window without distortion.
        /// All content outside of the dimensions of the movie is clipped in cases where the size of the browser window exceeds the size of the movie.
        /// </summary>
        Default,

        /// <summary>
        /// Specifies to not follow the aspect ratios in the original .swf file.
        /// </summary>
        Noorder,

        /// <summary>
        /// Specifies that the entire movie is displayed, but it is neither guaranteed to maintain an aspect ratio nor guaranteed to fill the specified area.
        /// No distortion—the movie might be stretched.
        /// </summary>
        Exactfit,
    }
}
