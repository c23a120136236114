using System;
using System.IO;
using Branorex.Business.Content;
using Branorex.Business.Content.Templating.Builders;
using Branorex.Business.Content.Templating.Views;
using Branorex.IO.Fso;

namespace Branorex.Presentation.Controllers
{
	/// <summary>
	/// What the preview's page is made of.
	/// </summary>
	public static class PreviewController
	{
		/// <summary>
		/// The folder of the site templates the program ships, beside it.
		/// </summary>
		public const string TemplatesFolder = "Data/Templates/Site";

		/// <summary>
		/// The CSS class the preview's page gives the theme element of that name; the preview
		/// uses the theme's class names as they are.
		/// </summary>
		public static string GetCssClassInfo(string name)
		{
			return name;
		}

		/// <summary>
		/// Writes the site's pages into the folder, composed from the shipped templates, and
		/// returns the file of the page to show: the page or post open in the editor, or else the
		/// front page.
		/// </summary>
		public static string BuildSite(Site site, SiteItem activeItem, string folder)
		{
			if (Directory.Exists(folder))
			{
				Directory.Delete(folder, true);
			}
			var templates = SiteBuilder.LoadPlaceholders(new FolderFso(AppDomain.CurrentDomain.BaseDirectory), TemplatesFolder);
			new SiteBuilder(new FolderFso(folder), templates).Build(site);
			string file = "index.html";
			if (activeItem is Post)
			{
				file = "posts/" + activeItem.Name + ".html";
			}
			else if (activeItem is Page)
			{
				file = MenuView.GetPageUrl((Page) activeItem, site.Pages);
			}
			return Path.Combine(folder, file);
		}
	}
}
