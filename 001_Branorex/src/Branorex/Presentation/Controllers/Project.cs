using System.Xml;
using Branorex.Business.Content;
using Branorex.Business.Controllers;
using Branorex.Business.Glyphs;
using Branorex.Business.Storages;
using Branorex.IO.Fso;

namespace Branorex.Presentation.Controllers
{
	/// <summary>
	/// An open project: the site model and the theme settings, and the folder they are saved in.
	/// </summary>
	public sealed class Project
	{
		public const string DesignFileName = "design.xml";

		public Project(Site site, string folder)
		{
			this.Site = site;
			this.Folder = folder;
			this.Design = new Design();
		}

		public Site Site { get; private set; }

		/// <summary>
		/// The theme settings chosen for the project.
		/// </summary>
		public Design Design { get; private set; }

		/// <summary>
		/// The design glyphs of the project's theme.
		/// </summary>
		public GlyphStorage GlyphDocument { get; } = new GlyphStorage();

		/// <summary>
		/// The folder the project is saved in; null until it is first saved.
		/// </summary>
		public string Folder { get; set; }

		public void Save(string folder)
		{
			var fso = new FolderFso(folder);
			SiteStorage.Save(this.Site, fso);
			fso.Write(DesignFileName, this.Design.State.Save().OuterXml);
			this.Folder = folder;
		}

		public static Project Open(string folder)
		{
			var fso = new FolderFso(folder);
			var project = new Project(SiteStorage.Load(fso), folder);
			if (fso.FileExists(DesignFileName))
			{
				var design = new XmlDocument();
				design.LoadXml(fso.ReadText(DesignFileName));
				project.Design.State.Load(design);
			}
			return project;
		}
	}
}
