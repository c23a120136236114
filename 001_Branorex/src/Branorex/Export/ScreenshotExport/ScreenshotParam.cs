namespace Branorex.Export.ScreenshotExport
{
    /// <summary>
    /// One capture asked of IScreenshotController.GetScreenshots.
    /// </summary>
    public sealed class ScreenshotParam
    {
    }
}
