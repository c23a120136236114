/*
 * Keeps two lazy caches: Templates reads every template folder under TemplatesFolder on first use,
 * and View turns the selected template's files into glyph templates and plain files on first use.
 * Setting TemplatesFolder drops both caches, and setting SelectedTemplate drops only the view, so
 * the next read rebuilds them from the new values. View looks up its template by name through
 * Templates, so reading View also loads the template list when it is not loaded yet.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

using Branorex.IO.Fso;

namespace Branorex.Business.Templates
{
    /// <summary>
    /// The CMS templates shipped with the program, one folder each under TemplatesFolder with a
    /// template.xml (&lt;template id name author category version supportEmail supportUrl&gt; and
    /// its &lt;property name value/&gt; items) and its glyph templates in "glyphs", named
    /// Type.extension or Type.Id.extension; the css ones are style templates.
    /// </summary>
    public sealed class TemplateProvider
    {
        public const string TemplateFileName = "template.xml";
        public const string GlyphsFolder = "glyphs";

        private List<TemplateInfo> _templates;
        private string _templatesFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates");
        /// <summary>
        /// View stays empty unless some template.xml has the name attribute "Html".
        /// </summary>
        private string _selectedTemplate = "Html";
        private View _view;

        public string TemplatesFolder
        {
            get { return _templatesFolder; }
            set
            {
                _templatesFolder = value;
                // Both caches depend on the folder, so both are cleared.
                _templates = null;
                _view = null;
            }
        }

        /// <summary>
        /// The name of the template the views render with.
        /// </summary>
        public string SelectedTemplate
        {
            get { return _selectedTemplate; }
            set
            {
                _selectedTemplate = value;
                // The template list does not depend on the selection and is kept.
                _view = null;
            }
        }

        public IList<TemplateInfo> Templates
        {
            get { return _templates ?? (_templates = LoadTemplates()); }
        }

        public Template GetTemplateByName(string name)
        {
            foreach (TemplateInfo info in Templates)
            {
                // Exact, case-sensitive match; when two templates share a name the first in the
                // list wins, and null is returned when none matches.
                if (info.Template.Name == name)
                {
                    return info.Template;
                }
            }
            return null;
        }

        /// <summary>
        /// The glyph templates and files of the selected template; empty when no template has
        /// that name.
        /// </summary>
        public View View
        {
            get { return _view ?? (_view = CreateView(GetTemplateByName(SelectedTemplate))); }
        }

        private List<TemplateInfo> LoadTemplates()
        {
            var templates = new List<TemplateInfo>();
            var root = new FolderFso(TemplatesFolder);
            // Each subfolder is one candidate; a folder without template.xml is skipped rather
            // than failing the whole load.
            foreach (string folder in root.GetDirectories())
            {
                string file = folder + "/" + TemplateFileName;
                if (!root.FileExists(file))
                {
                    continue;
                }
                // With no resolver, external resources referenced by the XML are not fetched while
                // parsing.
                var xml = new XmlDocument { XmlResolver = null };
                xml.LoadXml(root.ReadText(file));
                XmlElement element = xml.DocumentElement;

                // GetAttribute gives an empty string for a missing attribute; only version is
                // checked first, because the Version constructor throws on an empty or malformed
                // string.
                var template = new Template(element.GetAttribute("id"))
                {
                    Name = element.GetAttribute("name"),
                    AuthorName = element.GetAttribute("author"),
                    Category = element.GetAttribute("category"),
                    SupportEmail = element.GetAttribute("supportEmail"),
                    SupportUrl = element.GetAttribute("supportUrl"),
                    PluginVersion = element.HasAttribute("version") ? new Version(element.GetAttribute("version")) : null
                };
                foreach (XmlElement property in element.SelectNodes("property"))
                {
                    // A repeated property name keeps the last value.
                    template.Properties[property.GetAttribute("name")] = property.GetAttribute("value");
                }
                // The template is given its folder inside the root store; CreateView later reads
                // its files through template.Files.
                template.LoadFiles(folder, root, false);
                // Folder is stored as a full path, not as the relative name used inside the store.
                templates.Add(new TemplateInfo(template, root.GetFullPath(folder)));
            }
            return templates;
        }

        private static View CreateView(Template template)
        {
            var view = new View();
            if (template == null)
            {
                return view;
            }
            IFsoLayer files = template.Files;
            foreach (string path in files.GetFiles(SearchOption.AllDirectories))
            {
                // Paths are relative to the template's store, so only the template.xml at its top
                // level is skipped.
                if (path == TemplateFileName)
                {
                    continue;
                }
                // Anything outside glyphs is copied byte for byte into view.Files under its
                // relative path.
                if (!path.StartsWith(GlyphsFolder + "/", StringComparison.Ordinal))
                {
                    var templateFile = new TemplateFile(path);
                    templateFile.Write(files.ReadBytes(path));
                    view.Files.Add(path, templateFile);
                    continue;
                }
                // The name after "glyphs/" is split on dots: "Menu.css" gives type Menu, no id,
                // extension css and a style template; "Block.main.html" gives type Block and id
                // main; "Block.a.b.html" joins the middle parts into the id "a.b".
                string[] parts = path.Substring(GlyphsFolder.Length + 1).Split('.');
                string extension = parts[parts.Length - 1];
                view.GlyphTemplates.Add(new GlyphTemplate
                {
                    GlyphType = parts[0],
                    GlyphId = parts.Length > 2 ? string.Join(".", parts, 1, parts.Length - 2) : null,
                    Extension = extension,
                    StyleTemplate = extension == "css",
                    Content = files.ReadText(path)
                });
            }
            return view;
        }
    }
}
