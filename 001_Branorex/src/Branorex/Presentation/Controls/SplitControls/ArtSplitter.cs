using System.Windows.Forms;

namespace Branorex.Presentation.Controls.SplitControls
{
	/// <summary>
	/// The bar between two columns of the main window's split.
	/// </summary>
	public class ArtSplitter : Splitter
	{
		public ArtSplitter()
		{
			this.Width = 4;
			this.MinExtra = 100;
			this.MinSize = 100;
		}
	}
}
