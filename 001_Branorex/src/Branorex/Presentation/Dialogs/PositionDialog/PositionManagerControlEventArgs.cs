/*
 * Carries the bitmap that a DrawBitmap handler supplies back to the control for painting.
 */
using System;
using System.Drawing;

namespace Branorex.Presentation.Dialogs.PositionDialog
{
	public sealed class PositionManagerControlEventArgs : EventArgs
	{
		private Bitmap bitmapToDraw;

		public Bitmap BitmapToDraw
		{
			get { return this.bitmapToDraw; }
			set { this.bitmapToDraw = value; }
		}
	}
}
