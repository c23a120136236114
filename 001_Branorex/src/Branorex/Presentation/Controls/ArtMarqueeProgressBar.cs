using System.Windows.Forms;

namespace Branorex.Presentation.Controls
{
	/// <summary>
	/// A progress bar that runs a marquee while work of unknown length goes on.
	/// </summary>
	public class ArtMarqueeProgressBar : ProgressBar
	{
		public ArtMarqueeProgressBar()
		{
			this.Style = ProgressBarStyle.Marquee;
			this.MarqueeAnimationSpeed = 30;
		}

		/// <summary>
		/// Flat draws a plain bar without visual styles.
		/// </summary>
		public FlatStyle FlatStyle { get; set; }
	}
}
