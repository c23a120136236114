using System.Windows.Forms;

namespace Branorex.Presentation.Controls.RibbonControls
{
	/// <summary>
	/// Base of the ribbon's own controls: double-buffered and able to show on a transparent
	/// ribbon background.
	/// </summary>
	public class ArtControl : Control
	{
		public ArtControl()
		{
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
		}
	}
}
