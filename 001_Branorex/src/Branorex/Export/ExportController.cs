using System.IO;
using System.Linq;
using Branorex.IO.Fso;

namespace Branorex.Export
{
    /// <summary>
    /// Joins the files of an export in its output folder: the template's files, the site's
    /// content and the resources they use.
    /// </summary>
    internal sealed class ExportController : IExportController
    {
        private static readonly string[] TextExtensions = { ".css", ".html", ".js", ".php", ".xml" };

        private readonly IFsoLayer _output;

        public ExportController(IFsoLayer output)
        {
            _output = output;
        }

        public IFsoLayer Export(IFsoLayer templateFiles, IFsoLayer contentFiles, IFsoLayer resourceFiles, string newCssPrefix, string defaultCssPrefix)
        {
            Add(resourceFiles, string.Empty, newCssPrefix, defaultCssPrefix);
            Add(contentFiles, string.Empty, newCssPrefix, defaultCssPrefix);
            Add(templateFiles, string.Empty, newCssPrefix, defaultCssPrefix);
            return _output;
        }

        /// <summary>
        /// Keeps the parts apart: the resources at the root, the content in the content folder and
        /// the template in the template folder of ExportSettings.
        /// </summary>
        public IFsoLayer Debug(IFsoLayer templateFiles, IFsoLayer contentFiles, IFsoLayer resourceFiles)
        {
            Add(resourceFiles, string.Empty, null, null);
            Add(contentFiles, ExportSettings.SDKExportContentFolder + "/", null, null);
            Add(templateFiles, ExportSettings.SDKExportTemplateFolder + "/", null, null);
            return _output;
        }

        private void Add(IFsoLayer files, string folder, string newCssPrefix, string defaultCssPrefix)
        {
            foreach (string path in files.GetFiles(SearchOption.AllDirectories))
            {
                if (newCssPrefix != defaultCssPrefix && TextExtensions.Contains(Path.GetExtension(path).ToLowerInvariant()))
                {
                    _output.Write(folder + path, files.ReadText(path).Replace(defaultCssPrefix, newCssPrefix));
                }
                else
                {
                    files.Copy(path, _output, folder + path);
                }
            }
        }
    }
}
