namespace Branorex.Ribbon
{
    /// <summary>
    /// Supported window drawing modes for RibbonForm.
    /// </summary>
    public enum RibbonWindowMode
    {
        /// <summary>
        /// Normal inside the window Ribbon area drawing.
        /// </summary>
        InsideWindow,

        /// <summary>
        /// Custom drawn Ribbon area in the non-client area of the window.
        /// </summary>
        NonClientAreaCustomDrawn,

        /// <summary>
        /// Aero glass in non-client area of the window.
        /// </summary>
        NonClientAreaGlass
    }
}
