using System.IO;
using Branorex.Business.Content;
using Branorex.Patterns;
using WebKitNet;

namespace Branorex.Presentation.Controllers.Editor
{
	/// <summary>
	/// The picture selected in the content editor: its element in the preview and the site image
	/// it shows.
	/// </summary>
	public sealed class ImageController
	{
		/// <summary>
		/// The picture element selected in the editor's browser; null when no picture is selected.
		/// </summary>
		public DomElement GetEditableNode()
		{
			var browser = Singleton<AppControllers>.Instance.EditorController.Browser;
			var element = browser != null ? browser.SelectedNode as DomElement : null;
			return element != null && element.TagName == "IMG" ? element : null;
		}

		/// <summary>
		/// The site image the element shows, found by the file name of its source; a new image of
		/// that name when the site has none.
		/// </summary>
		public ImageItem GetInnerImageItem(DomElement node)
		{
			string name = Path.GetFileName(node.GetAttribute("src") ?? string.Empty);
			Project project = Singleton<AppControllers>.Instance.Project;
			ImageItem image = project != null ? project.Site.Images[name] : null;
			return image ?? new ImageItem(name);
		}

		/// <summary>
		/// Gives the image the zoom its element is shown at.
		/// </summary>
		public void RestoreImageState(ImageHtmlProperties properties, ImageItem image)
		{
			if (image.Size.Width > 0 && properties.Width > 0)
			{
				image.Zoom = (double) properties.Width / image.Size.Width;
			}
			else if (image.Size.IsEmpty)
			{
				image.Size = new System.Drawing.Size(properties.Width, properties.Height);
			}
		}
	}
}
