/*
 * Export view that receives settings and user scripts and builds an export file layer.
 */
using Branorex.IO.Fso;

namespace Branorex.Export
{
    public interface IExportView
    {
        string ExportPageName { get; }
        void SetSettings(ExportSettings settings);
        void SetUserScripts(string[] userScripts);
        IFsoLayer BuildExport();
    }
}
