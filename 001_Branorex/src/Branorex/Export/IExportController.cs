/*
 * Export and Debug each take template, content and resource file layers and return a result layer.
 * Only Export also takes the new and default CSS prefixes.
 */
using Branorex.IO.Fso;

namespace Branorex.Export
{
    internal interface IExportController
    {
        IFsoLayer Export(IFsoLayer templateFiles, IFsoLayer contentFiles, IFsoLayer resourceFiles, string newCssPrefix, string defaultCssPrefix);
        IFsoLayer Debug(IFsoLayer templateFiles, IFsoLayer contentFiles, IFsoLayer resourceFiles);
    }
}
