using System.Windows.Forms;
using Branorex.Browser;

namespace Branorex.Presentation.Controls
{
	/// <summary>
	/// The preview area of the main window: it holds the browser that shows the site.
	/// </summary>
	public class ArtPreview : UserControl
	{
		public ArtPreview()
		{
			this.Browser = new BranorexBrowser { Dock = DockStyle.Fill };
			this.Controls.Add(this.Browser);
		}

		public BranorexBrowser Browser { get; private set; }
	}
}
