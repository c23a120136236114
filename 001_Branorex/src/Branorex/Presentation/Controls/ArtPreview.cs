using System.Windows.Forms;
using Branorex.Presentation.Controls.ContentEditor;

namespace Branorex.Presentation.Controls
{
	/// <summary>
	/// The preview area of the main window: the editable browser that shows the site, and beside
	/// it the side panel of the element picked in it.
	/// </summary>
	public class ArtPreview : UserControl
	{
		public ArtPreview()
		{
			this.Browser = new BranorexEditableBrowser { Dock = DockStyle.Fill };
			this.SearchUniversalPanel = new ArtPreviewPanel { Dock = DockStyle.Right };
			this.Controls.Add(this.Browser);
			this.Controls.Add(this.SearchUniversalPanel);
		}

		public BranorexEditableBrowser Browser { get; private set; }

		public ArtPreviewPanel SearchUniversalPanel { get; private set; }
	}
}
