/*
 * Reports a preferred size picked by its own AutoSizeMode, which starts as const_1.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Branorex.Presentation.Controls
{
	/// <summary>
	/// Label of the program's dialogs. With AutoSize on, AutoSizeMode picks how it grows.
	/// </summary>
	public class ArtLabel : Label
	{
		public ArtLabel()
		{
			this.AutoSizeMode = LabelSizeMode.const_1;
		}

		public new LabelSizeMode AutoSizeMode { get; set; }

		public override Size GetPreferredSize(Size proposedSize)
		{
			// const_0 keeps Size. const_2 keeps Width and fits the height to the wrapped text.
			// const_3 wraps at MaximumSize.Width, or at Width when that is 0. Other modes use the
			// proposed size.
			switch (this.AutoSizeMode)
			{
				case LabelSizeMode.const_0:
					return this.Size;
				case LabelSizeMode.const_2:
					return new Size(this.Width, base.GetPreferredSize(new Size(this.Width, 0)).Height);
				case LabelSizeMode.const_3:
					int width = this.MaximumSize.Width > 0 ? this.MaximumSize.Width : this.Width;
					return base.GetPreferredSize(new Size(width, 0));
			}
			return base.GetPreferredSize(proposedSize);
		}
	}
}
