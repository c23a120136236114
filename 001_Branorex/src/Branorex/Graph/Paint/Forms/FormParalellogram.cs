/*
 * Builds a slanted four-sided outline, optionally with rounded corners, from two percentages.
 * CreateGraphicsPath turns those percentages into pixel offsets inside the bounds from GetBounds.
 * InitializeMarkers registers two track handles whose percent changes feed back into the same
 * clamped properties. Clone copies base state through CopyTo and then re-applies both percentages.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;

namespace Branorex.Graph.Paint.Forms
{
	[XmlRootAttribute("formParalellogram")]
	public sealed class FormParalellogram : AbstractForm
	{
		#region private

		/// <summary>
		/// Percent of a quarter of the bounds width, which the path code caps at half the height;
		/// 20 on a width of 100 gives a radius of 5.
		/// </summary>
		private float _cornerRoundRadius = 20; //%
		/// <summary>
		/// Horizontal slant as a percent of half the width; 50 on a width of 200 shifts the top
		/// edge 50 to the right.
		/// </summary>
		private float _pitch = 50; //%
		#endregion

		public FormParalellogram()
		{
		}

		[XmlElement("cornerRoundRadius")]
		public float CornerRoundRadius
		{
			get { return _cornerRoundRadius; }

			set
			{
				// Equal values return early, so no change event is raised; any other value is
				// clamped to 0..100 before the event reports the old and new value.
				if (_cornerRoundRadius == value)
					return;
				float old = _cornerRoundRadius;
				if (value < 0)
					_cornerRoundRadius = 0;
				else if (value > 100)
					_cornerRoundRadius = 100;
				else
					_cornerRoundRadius = value;
				OnPropertyChanged("CornerRoundRadius", old, _cornerRoundRadius);
			}
		}

		[XmlElement("pitch")]
		public float Pitch
		{
			get { return _pitch; }

			set
			{
				if (_pitch == value)
					return;
				float old = _pitch;
				if (value < 0)
					_pitch = 0;
				else if (value > 100)
					_pitch = 100;
				else
					_pitch = value;
				OnPropertyChanged("Pitch", old, _pitch);
			}
		}

		public override GraphicsPath CreateGraphicsPath(PointF position)
		{
			RectangleF bounds = GetBounds(position);

			var path = new GraphicsPath();
						
			// Example: width 200 and Pitch 50 give 200 / 200 * 50 = 50, which offsets the top edge
			// from the left and the bottom edge from the right.
			float marginX = bounds.Width / 200f * Pitch;
			float radiusCorner = CornerRoundRadius * bounds.Width / 400f;

			// Capping the radius at half the height keeps the top and bottom arcs from overlapping
			// vertically.
			radiusCorner = radiusCorner > bounds.Height / 2 ? bounds.Height / 2 : radiusCorner;

			if (radiusCorner != 0)
			{
				// Slant angle is measured from the vertical; width 200, height 100 and Pitch 50
				// give atan2(50, 100), about 26.6 degrees.
				float angle = (float)Math.Atan2(marginX, bounds.Height);
				float angleDeg = angle * 180 / (float)Math.PI;
				// Shifts each arc's box along its edge to account for the slanted side; for the
				// 26.6 degree example it is about 0.62.
				float tan = (float)Math.Tan(Math.PI / 4 - angle / 2);
				
				// Corners are added clockwise from the top-left, and GraphicsPath links
				// consecutive arcs with straight lines that form the four edges.
				path.AddArc(bounds.Left - radiusCorner * (1f - tan) + marginX, bounds.Top, 
								radiusCorner * 2, radiusCorner * 2, 180 + angleDeg, 90 - angleDeg);

				
				path.AddArc(bounds.Right - radiusCorner * (1 + 1/tan), 
									bounds.Top, radiusCorner * 2, radiusCorner * 2, 270, 90 + angleDeg);

				path.AddArc(bounds.Right - radiusCorner * (1 + tan) - marginX,
					bounds.Bottom - radiusCorner * 2, radiusCorner * 2, radiusCorner * 2, angleDeg, 90 - angleDeg);

				path.AddArc(bounds.Left - radiusCorner * (1 - 1/tan),
					bounds.Bottom - radiusCorner * 2, radiusCorner * 2, radiusCorner * 2, 90, 90 + angleDeg);
	
			}
			else
			{
				// Sharp case: the top edge from the slant offset to the top-right, then the
				// slanted right side and the bottom edge; CloseAllFigures adds the left side.
				path.AddLine(new PointF(bounds.X + marginX, bounds.Y), new PointF(bounds.X + bounds.Width, bounds.Y));
				path.AddLine(path.GetLastPoint(), new PointF(bounds.X + bounds.Width - marginX, bounds.Y + bounds.Height));
				path.AddLine(path.GetLastPoint(), new PointF(bounds.X, bounds.Y + bounds.Height));
			}

			path.CloseAllFigures();    
			return path;
		}

		public override object Clone()
		{
			var clone = new FormParalellogram();
			clone = (FormParalellogram)CopyTo(clone);
			clone.CornerRoundRadius = CornerRoundRadius;
			clone.Pitch = Pitch;
			return clone;
		}

		protected override void InitializeMarkers(MarkersList markersList)
		{
			base.InitializeMarkers(markersList);

			var topMarker = new TrackMarker();
			// The marker's percent goes through the setter, so out-of-range values are clamped;
			// OnUpdate keeps this track on the bottom edge from 9 to a quarter of the width.
			topMarker.OnPercentChanged += percent => CornerRoundRadius = percent;
			topMarker.OnUpdate += m =>
			{
				m.PointStart = new PointF(9, this.Size.Height);
				m.PointEnd = new PointF(this.Size.Width / 4, this.Size.Height);
				m.Percent = CornerRoundRadius;
			};
			markersList.Add("CornerRoundRadius", topMarker);

			var pitchMarker = new TrackMarker();
			pitchMarker.OnPercentChanged += percent => Pitch = percent;
			pitchMarker.OnUpdate += m =>
			{
				m.PointStart = new PointF(9, 0);
				m.PointEnd = new PointF(this.Size.Width / 2 - 9, 0);
				m.Percent = Pitch;
			};
			markersList.Add("Pitch", pitchMarker);
		}

	}
}
