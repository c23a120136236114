/*
 * Event data holding a pair of old and new bounds rectangles, both set in the constructor.
 */
using System;
using System.Drawing;

namespace Branorex.Presentation.Controls.ContentEditor
{
	public sealed class BoundsChangedEventArgs : EventArgs
	{
		public BoundsChangedEventArgs(Rectangle rcOld, Rectangle rcNew)
		{
			Old = rcOld;
			New = rcNew;
		}

		#region Properties
		/// <summary>
		/// Because the class is sealed, these protected setters can only be used from inside it.
		/// </summary>
		public Rectangle Old { get; protected set; }

		public Rectangle New { get; protected set; }

		#endregion
	}
}
