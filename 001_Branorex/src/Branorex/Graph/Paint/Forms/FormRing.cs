/*
 * Draws an ellipse filling the bounds plus a smaller inner ellipse whose horizontal position and
 * size are percentages of the bounds. Under the GraphicsPath default alternate fill mode, the area
 * inside both ellipses stays unfilled, giving a ring. Two track markers edit the percentages and
 * correct their own input so the inner ellipse stays between the outer ellipse's left and right
 * extremes. They set MarkersDirty whenever they override the dragged value.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;

namespace Branorex.Graph.Paint.Forms
{
	[XmlRootAttribute("formRing")]
	public sealed class FormRing : AbstractForm
	{
		#region private

		/// <summary>
		/// Percent of the width from the left edge to the inner center; the inner center's vertical
		/// position is always mid-height.
		/// </summary>
		private float _innerCircleCenter = 40; //%
		/// <summary>
		/// Percent of the width for the horizontal radius and of the height for the vertical
		/// radius; capped at 50 so the diameter fits the bounds.
		/// </summary>
		private float _innerCircleRadius = 20; //%
		#endregion

		public FormRing()
		{
		}

		[XmlElement("innerCircleRadius")]
		public float InnerCircleRadius
		{
			get { return _innerCircleRadius; }

			set
			{
				if (_innerCircleRadius == value)
					return;
				float old = _innerCircleRadius;
				if (value < 0)
					_innerCircleRadius = 0;
				else if (value > 50)
					_innerCircleRadius = 50;
				else
					_innerCircleRadius = value;
				OnPropertyChanged("InnerCircleRadius", old, _innerCircleRadius);
			}
		}

		[XmlElement("innerCircleCenter")]
		public float InnerCircleCenter
		{
			get { return _innerCircleCenter; }

			set
			{
				if (_innerCircleCenter == value)
					return;
				float old = _innerCircleCenter;
				if (value < 0)
					_innerCircleCenter = 0;
				else if (value > 100)
					_innerCircleCenter = 100;
				else
					_innerCircleCenter = value;
				OnPropertyChanged("InnerCircleCenter", old, _innerCircleCenter);
			}
		}

		public override GraphicsPath CreateGraphicsPath(PointF position)
		{
			RectangleF bounds = GetBounds(position);

			var path = new GraphicsPath();
			path.AddEllipse(bounds);
			
			// Example: bounds (0, 0, 200, 100), center 40 and radius 20 give center (80, 50) and
			// radii 40 and 20, so the inner box is (40, 30, 80, 40).
			PointF innercircleCenter = new PointF(bounds.Left + InnerCircleCenter / 100 * bounds.Width, bounds.Top + bounds.Height / 2);
			PointF innerCircleRadius = new PointF(InnerCircleRadius / 100 * bounds.Width, InnerCircleRadius / 100 * bounds.Height);
			
			// A radius of 0 makes both components zero, so no zero-size inner ellipse is added.
			if (!innerCircleRadius.IsEmpty)
				path.AddEllipse(innercircleCenter.X - innerCircleRadius.X, innercircleCenter.Y - innerCircleRadius.Y, 2 * innerCircleRadius.X, 2 * innerCircleRadius.Y);
			path.CloseAllFigures();
			return path;
		}

		public override object Clone()
		{
			var clone = new FormRing();
			clone = (FormRing)CopyTo(clone);
			clone.InnerCircleCenter = InnerCircleCenter;
			clone.InnerCircleRadius = InnerCircleRadius;
			return clone;
		}


		protected override void InitializeMarkers(MarkersList markersList)
		{
			base.InitializeMarkers(markersList);

			var centerMarker = new TrackMarker();
			centerMarker.OnPercentChanged += percent =>
			{
				// Keeps center minus radius at 0 or more and center plus radius at 100 or less;
				// MarkersDirty makes the handle redraw at the corrected spot instead of where it
				// was dragged.
				if (percent < InnerCircleRadius)
				{
					InnerCircleCenter = InnerCircleRadius;
					MarkersDirty = true;
					return;
				}
				if (100 - percent < InnerCircleRadius)
				{
					InnerCircleCenter = 100 - InnerCircleRadius;
					MarkersDirty = true;
					return;
				}
				InnerCircleCenter = percent;
			};
			centerMarker.OnUpdate += m =>
			{
				m.PointStart = new PointF(9, Size.Height);
				m.PointEnd = new PointF(Size.Width - 9, this.Size.Height);
				m.Percent = InnerCircleCenter;
			};
			markersList.Add("InnerCircleCenter", centerMarker);

			var radiusMarker = new TrackMarker();
			// This handle stands for the inner ellipse's left edge (center minus radius), so the
			// radius is derived from it. Example: center 40 and percent 30 give radius 10; a
			// percent above the center yields a negative value that the setter clamps to 0.
			radiusMarker.OnPercentChanged += percent =>
			{
				// When 50 plus half the percent is below the center (center 80 and percent 20 give
				// 60), the radius becomes 100 - center instead, 20 here, which keeps the right
				// edge at 100.
				if (50 + percent/2 < InnerCircleCenter)
				{
					InnerCircleRadius = 100 - InnerCircleCenter;
					MarkersDirty = true;
					return;
				}
				InnerCircleRadius = InnerCircleCenter - percent;
			};
			radiusMarker.OnUpdate += m =>
			{
				m.PointStart = new PointF(9, Size.Height / 2);
				m.PointEnd = new PointF(Size.Width - 9, Size.Height / 2);
				m.Percent = InnerCircleCenter - InnerCircleRadius;
			};
			markersList.Add("InnerCircleRadius", radiusMarker);
		}


	}
}
