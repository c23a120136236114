using Branorex.IO.Fso;

namespace Branorex.Business.Templates
{
    /// <summary>
    /// Opens the files of a template. A template bundle is a folder: its path is taken inside the
    /// parent store, or on disk when there is no parent.
    /// </summary>
    public static class TemplateFilesLoader
    {
        public static IFsoLayer Load(string bundleFilePath, IFsoLayer parent)
        {
            return new FolderFso(parent == null ? bundleFilePath : ((FolderFso)parent).GetFullPath(bundleFilePath));
        }
    }
}
