using System.IO;
using System.Xml;
using Branorex.Business;
using Branorex.Business.Content;
using Branorex.Business.Controllers;
using Branorex.Business.Glyphs;
using Branorex.Business.Storages;
using Branorex.IO.Fso;
using Branorex.Patterns;

namespace Branorex.Presentation.Controllers
{
	/// <summary>
	/// An open project: the site model and the theme settings, and the file they are saved in.
	/// The project file ("name.artx") holds the theme settings; the site's data (site.xml and the
	/// pages' markup) goes to the folder "name" beside it, unless Settings.SaveAllDataToArtx is off.
	/// </summary>
	public sealed class Project
	{
		public const string FileFilter = "Branorex project (*.artx)|*.artx";

		public const string FileExtension = "artx";

		public Project(Site site, string fileName)
		{
			this.Site = site;
			this.FileName = fileName;
			this.Design = new Design();
			this.GlyphDocument.AppendChild(this.GlyphDocument.CreateGlyph("Header"));
		}

		public Site Site { get; private set; }

		/// <summary>
		/// The theme settings chosen for the project.
		/// </summary>
		public Design Design { get; private set; }

		/// <summary>
		/// The design glyphs of the project's theme, with the header the slide dialogs read.
		/// </summary>
		public GlyphStorage GlyphDocument { get; } = new GlyphStorage();

		/// <summary>
		/// The project file; null until it is first saved.
		/// </summary>
		public string FileName { get; set; }

		/// <summary>
		/// The folder of the site's data, beside the project file.
		/// </summary>
		private static FolderFso DataFolder(string fileName)
		{
			return new FolderFso(Path.ChangeExtension(fileName, null));
		}

		public void Save(string fileName)
		{
			if (Settings.SaveAllDataToArtx)
			{
				SiteStorage.Save(this.Site, DataFolder(fileName));
			}
			File.WriteAllText(fileName, this.Design.State.Save().OuterXml);
			this.FileName = fileName;
		}

		public static Project Open(string fileName)
		{
			FolderFso data = DataFolder(fileName);
			var project = new Project(data.FileExists(SiteStorage.SiteFileName) ? SiteStorage.Load(data) : new Site(), fileName);
			var design = new XmlDocument();
			design.Load(fileName);
			project.Design.State.Load(design);
			return project;
		}

		/// <summary>
		/// Makes this the open project: nothing is open or selected in the editors, and the header
		/// commands work on the site's header.
		/// </summary>
		public void MakeCurrent()
		{
			AppControllers controllers = Singleton<AppControllers>.Instance;
			controllers.Project = this;
			controllers.EditorController.ActiveItem = null;
			controllers.EditorController.ActiveLayoutItem = null;
			controllers.SliderEditorController.SelectedShape = null;
			controllers.HeaderController.SliderObject = this.Site.Content.Header;
			controllers.HeaderController.ActiveSlide = this.Site.Content.Header.Slides.Count > 0 ? this.Site.Content.Header.Slides[0] : null;
		}
	}
}
