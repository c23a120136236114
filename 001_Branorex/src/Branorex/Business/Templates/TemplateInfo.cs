namespace Branorex.Business.Templates
{
    /// <summary>
    /// A template and the folder it was loaded from.
    /// </summary>
    public sealed class TemplateInfo
    {
        public TemplateInfo(Template template, string folder)
        {
            Template = template;
            Folder = folder;
        }

        public Template Template { get; private set; }

        public string Folder { get; private set; }
    }
}
