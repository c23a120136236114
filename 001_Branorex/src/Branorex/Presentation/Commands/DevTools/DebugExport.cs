using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Branorex.Business.Content;
using Branorex.Business.Document;
using Branorex.Business.Document.GeneralView;
using Branorex.Business.Document.ThumbnailView;
using Branorex.Business.Layout;
using Branorex.Business.Storages;
using Branorex.Business.Templates;
using Branorex.Export;
using Branorex.IO.Fso;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;
using Glyph = Branorex.Business.Document.Glyph;

namespace Branorex.Presentation.Commands.DevTools
{
	/// <summary>
	/// Exports the open project for debugging under the selected template, into the debug folder
	/// beside the project file (in the temporary folder while it is not saved): the template's
	/// files, the site's content, the pages as the preview composes them, and debug.html, the
	/// open page's layout as the template's HTML skeleton, styled by the project's design glyphs.
	/// </summary>
	public sealed class DebugExport : CommandBase
	{
		public DebugExport()
		{
		}

		protected override void Execute()
		{
			Project project = Singleton<AppControllers>.Instance.Project;
			TemplateProvider templates = Singleton<TemplateProvider>.Instance;
			var settings = new ExportSettings(Path.GetFileNameWithoutExtension(project.FileName ?? "Branorex"), templates.SelectedTemplate, ExportMode.Debug);
			var page = Singleton<AppControllers>.Instance.EditorController.ActiveItem as Page ?? (project.Site.Pages.Count > 0 ? project.Site.Pages[0] : null);
			IFsoLayer result = Export(settings, page);

			var view = new DocumentView();
			foreach (var style in project.GlyphDocument.BuildStyles())
			{
				view.Styles[style.Key] = style.Value;
			}
			if (page != null && page.Content.Layout != null)
			{
				LayoutProcessor.BuildLayout(view, page.Content.Layout, null);
				AddLayoutStyles(view.Styles, page.Content.Layout);
			}
			string html = view.Html(new DocumentResult());
			var css = new StringBuilder();
			foreach (Glyph glyph in Walker.Ancestors(project.GlyphDocument).Concat(Walker.Ancestors(view)))
			{
				GlyphViewStyle style;
				if (glyph.Id != null && view.Styles.TryGetValue(glyph is LayoutCellView ? "Column_" + glyph.Id : glyph.Id, out style))
				{
					css.Append(GetCss(glyph, style));
				}
			}
			string head = "<title>" + (page != null ? page.Content.Title : settings.Name) + "</title>" + (css.Length > 0 ? "\n<style>\n" + css + "</style>\n" : "");
			result.Write(ExportSettings.SDKExportDebugHtml, "<!DOCTYPE html>\n<html>\n<head>" + head + "</head>\n<body>\n" + html + "\n</body>\n</html>\n");
		}

		/// <summary>
		/// Gives each row (by its id) and cell (by "Column_" and its id) of the layout the style its
		/// template is filled from: its name, and the CSS of its styles, whose block is left out
		/// while no style is set.
		/// </summary>
		private static void AddLayoutStyles(DocumentStyles styles, ILayout layout)
		{
			foreach (LayoutItem item in layout)
			{
				string css = item.Styles.GetCss(null);
				var variables = new Dictionary<string, string> { { "name", item.Id }, { "css", css } };
				styles[(item is Column ? "Column_" : "") + item.Id] = new GlyphViewStyle(variables, css.Length > 0 ? new string[0] : new[] { "css" });
				if (item.Layout != null)
				{
					AddLayoutStyles(styles, item.Layout);
				}
			}
		}

		/// <summary>
		/// The glyph's style templates filled from its style's variables. A glyph without a template
		/// of its own type takes its base type's (a header glyph is a box); one with none writes none.
		/// </summary>
		private static string GetCss(Glyph glyph, GlyphViewStyle style)
		{
			Segment[] segments = new Segment[0];
			for (Type type = glyph.GetType(); segments.Length == 0 && type != typeof(Glyph); type = type.BaseType)
			{
				string name = type == glyph.GetType() ? glyph.GlyphType : type.Name;
				segments = Singleton<TemplateProvider>.Instance.View.GenerateSegments(name, glyph.Id, style.Variables, style.InvisibleBlocks);
			}
			return string.Concat(segments.Select(segment => segment.Content));
		}

		/// <summary>
		/// Exports the open project under the settings' template into the folder of the settings'
		/// mode beside the project file, the pages composed with the given item open: in Debug mode
		/// the template and the content keep folders of their own (IExportController.Debug); in the
		/// other modes they are joined with the pages in one folder (IExportController.Export).
		/// </summary>
		internal static IFsoLayer Export(ExportSettings settings, SiteItem activeItem)
		{
			Project project = Singleton<AppControllers>.Instance.Project;
			string folder = Path.Combine(Path.GetDirectoryName(project.FileName ?? Path.Combine(Path.GetTempPath(), "Branorex", settings.Name)), settings.Mode == ExportMode.Debug ? ExportSettings.SDKExportDebugFolder : settings.Mode.ToString().ToLowerInvariant());
			string parts = folder + ".parts";
			var content = new FolderFso(Path.Combine(parts, ExportSettings.SDKExportContentFolder));
			SiteStorage.Save(project.Site, content);
			PreviewController.BuildSite(project.Site, activeItem, Path.Combine(parts, "site"));
			Template template = Singleton<TemplateProvider>.Instance.GetTemplateByName(settings.Template);
			IFsoLayer templateFiles = template != null ? template.Files : new FolderFso(Path.Combine(parts, ExportSettings.SDKExportTemplateFolder));

			if (Directory.Exists(folder))
			{
				Directory.Delete(folder, true);
			}
			IExportController export = new ExportController(new FolderFso(folder));
			IFsoLayer site = new FolderFso(Path.Combine(parts, "site"));
			IFsoLayer result = settings.Mode == ExportMode.Debug ? export.Debug(templateFiles, content, site) : export.Export(templateFiles, content, site, null, null);
			Directory.Delete(parts, true);
			return result;
		}
	}
}
