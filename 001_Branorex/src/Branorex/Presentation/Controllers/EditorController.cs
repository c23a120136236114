using Branorex.Business.Content;
using Branorex.Business.Layout;
using Branorex.Presentation.Controls.ContentEditor;
using Branorex.Presentation.Controllers.Editor;
using Branorex.Patterns;

namespace Branorex.Presentation.Controllers
{
	/// <summary>
	/// What the content editor has open and selected.
	/// </summary>
	public sealed class EditorController
	{
		/// <summary>
		/// The page, post or block open in the editor.
		/// </summary>
		public SiteItem ActiveItem
		{
			get { return this.activeItem; }
			set
			{
				// Another item leaves no row or cell of the one before selected.
				if (this.activeItem != value)
				{
					this.ActiveLayoutItem = null;
				}
				this.activeItem = value;
			}
		}

		private SiteItem activeItem;

		/// <summary>
		/// The row or cell of the open item's layout that is selected.
		/// </summary>
		public LayoutItem ActiveLayoutItem { get; set; }

		/// <summary>
		/// The content of the open item when it is a page or post; null otherwise.
		/// </summary>
		public WebContent ActiveContent
		{
			get { return this.ActiveItem != null ? this.ActiveItem.GetContent() as WebContent : null; }
		}

		/// <summary>
		/// The editable browser of the main window's preview; null while no main window is set.
		/// </summary>
		public BranorexEditableBrowser Browser
		{
			get
			{
				var mainForm = Singleton<AppControllers>.Instance.MainForm;
				return mainForm != null ? mainForm.PreviewControl.Browser : null;
			}
		}

		/// <summary>
		/// The picture selected in the editor.
		/// </summary>
		public ImageController Image { get; } = new ImageController();
	}
}
