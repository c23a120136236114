/*
 * Template origin: built in, add-on, or Dev. BuiltIn is 0.
 */
using Branorex.Export;
using Branorex.Export.ScreenshotExport;

namespace Branorex.Business.Templates
{
    public enum DeploymentType
    {
        BuiltIn,
        Addon,
        Dev
    }
}
