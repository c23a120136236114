using System;

namespace Branorex.Presentation.Controls.SplitControls
{
	/// <summary>
	/// Tells whether a preview column became visible.
	/// </summary>
	public class VisibilityChangedEventArgs : EventArgs
	{
		public VisibilityChangedEventArgs(bool visible)
		{
			this.Visible = visible;
		}

		public bool Visible { get; private set; }
	}
}
