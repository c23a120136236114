using System;
using Branorex.Graph;

namespace Branorex.Presentation.Controllers.SheetCtrl
{
	/// <summary>
	/// The sheet a slider is drawn on: its size, corner radius, border and shadow.
	/// </summary>
	public sealed class SheetSliderSettings
	{
		public int Width { get; set; }

		public int Height { get; set; }

		public int Radius { get; set; }

		public int BorderWidth { get; set; }

		/// <summary>
		/// Null for a sheet without shadow.
		/// </summary>
		public ArtShadow Shadow { get; set; }

		/// <summary>
		/// How far the sheet's drawing reaches outside its box on each side: the full border width
		/// (as for a frame without corners), and the shadow's blur moved by its distance.
		/// </summary>
		public int OuterOffset
		{
			get
			{
				int shadow = this.Shadow != null ? (int) Math.Ceiling(this.Shadow.Size + this.Shadow.Distance) : 0;
				return this.BorderWidth + shadow;
			}
		}
	}
}
