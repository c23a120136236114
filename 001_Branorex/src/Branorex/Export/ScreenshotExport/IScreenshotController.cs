/*
 * Takes one bitmap screenshot at a given size, or takes many from a parameter list and returns
 * them as a file layer.
 */
using System.Collections.Generic;
using System.Drawing;
using Branorex.IO.Fso;

namespace Branorex.Export.ScreenshotExport
{
    public interface IScreenshotController
    {
        Bitmap GetScreenshot(int width, int height, bool resizeBrowserToPreview);
        IFsoLayer GetScreenshots(List<ScreenshotParam> screenshotParams);
    }
}
