/*
 * Draws a shield outline: a half-ellipse forms the rounded lower part, and a row of arcs forms the
 * top with two shoulders and two scallops between them. ShieldHorizontalRadius and
 * ShieldVerticalRadius are percentages that CreateGraphicsPath turns into a shoulder width and a
 * depth. Two track markers write them back through clamping setters, and Clone re-applies both
 * after CopyTo.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;

namespace Branorex.Graph.Paint.Forms
{
	[XmlRootAttribute("formShield")]
	public sealed class FormShield : AbstractForm
	{
		#region private
		
		private float _shieldHorizontalRadius = 20; //%
		private float _shieldVerticalRadius = 20; //%
		#endregion

		public FormShield()
		{
		}	


		[XmlElement("shieldHorizontalRadius")]
		public float ShieldHorizontalRadius
		{
			get { return _shieldHorizontalRadius; }

			set
			{
				// The value is clamped to 0..100, and the change is reported on every assignment,
				// including a repeat of the current value.
				float old = _shieldHorizontalRadius;
				if (value < 0)
					_shieldHorizontalRadius = 0;
				else if (value > 100)
					_shieldHorizontalRadius = 100;
				else
					_shieldHorizontalRadius = value;
				OnPropertyChanged("ShieldHorizontalRadius", old, _shieldHorizontalRadius);
			}
		}

		[XmlElement("shieldVerticalRadius")]
		public float ShieldVerticalRadius
		{
			get { return _shieldVerticalRadius; }

			set
			{
				float old = _shieldVerticalRadius;
				if (value < 0)
					_shieldVerticalRadius = 0;
				else if (value > 100)
					_shieldVerticalRadius = 100;
				else
					_shieldVerticalRadius = value;
				OnPropertyChanged("ShieldVerticalRadius", old, _shieldVerticalRadius);
			}
		}

		protected override void InitializeMarkers(MarkersList markersList)
		{
			base.InitializeMarkers(markersList);

			var verticalMarker = new TrackMarker();
			verticalMarker.OnPercentChanged += percent => ShieldVerticalRadius = percent;
			verticalMarker.OnUpdate += m =>
			{
				// The vertical track runs down the left edge, inset 9 from the top and bottom; the
				// horizontal track runs along the top edge to half the width.
				m.PointStart = new PointF(0, 9);
				m.PointEnd = new PointF(0, Size.Height - 9);
				m.Percent = ShieldVerticalRadius;
			};
			
			markersList.Add("Vertical", verticalMarker);

			var horizontalMarker = new TrackMarker();
			horizontalMarker.OnPercentChanged += percent => ShieldHorizontalRadius = percent;
			horizontalMarker.OnUpdate += m =>
			{
				m.PointStart = new PointF(9, 0);
				m.PointEnd = new PointF(this.Size.Width / 2 - 9, 0);
				m.Percent = ShieldHorizontalRadius;
			};
			markersList.Add("Horizontal", horizontalMarker);


		}

		public override GraphicsPath CreateGraphicsPath(PointF position)
		{
			RectangleF bounds = GetBounds(position);

			// Example: width 100, height 100 and both percents 20 give lineRadius 10 (100 percent
			// would reach half the width) and ellipseRadius 20.
			float lineRadius = ShieldHorizontalRadius * bounds.Width / 200.0f;
			float ellipseRadius = ShieldVerticalRadius * bounds.Height / 100.0f;

			// Forcing the radii into the open ranges (0, W/2) and (0, H) keeps the square root
			// below positive and the arc boxes non-empty.
			if (lineRadius <= 0)
				lineRadius = 0.0001f;
			
			if (ellipseRadius <= 0)
				ellipseRadius = 0.0001f;
			

			if (lineRadius >= bounds.Width / 2)
				lineRadius = bounds.Width / 2 - 0.0001f;
			
			if (ellipseRadius >= bounds.Height)
				ellipseRadius = bounds.Height - 0.0001f;

			var path = new GraphicsPath();
			path.StartFigure();

			// The box spans Y - H + 2e to Y + H and is centered at Y + e, so sweeping 0 to 180
			// draws its lower half from the right side to the left; with H 100 and e 20, the box
			// starts at y -60 with height 160.
			path.AddArc(bounds.X, bounds.Y - bounds.Height + ellipseRadius * 2, bounds.Width, (bounds.Height - ellipseRadius) * 2, 0, 180);

			double semiMajor = bounds.Width / 2;
			double dx = lineRadius;
			double dy = ellipseRadius;

			// Example values: 50 * 20 / sqrt(10 * 90) is about 33.3, and atan2(20, 40) is about
			// 26.6 degrees after conversion.
			var rDiff = (float)(semiMajor * dy / Math.Sqrt(dx * (2 * semiMajor - dx)));
			var aDiff = (float)Math.Atan2(dy, semiMajor - dx);

			// Scallop offset is 5 percent of Size.Height truncated to an int, so a height of 100
			// gives 5.
			int progress = (int)(0.05f * this.Size.Height);
			// The left shoulder is centered at depth dy, so its 180 degree start point is (X, Y +
			// e), where the lower arc ended; it then sweeps aDiff degrees.
			if (ShieldHorizontalRadius != 0)
			path.AddArc(bounds.X, bounds.Y + (float)dy - rDiff, bounds.Width, 2 * rDiff, 180, aDiff * 180 / (float)Math.PI);

			dx = -lineRadius;
		
			var semiMinor = bounds.Height / 2;
			var semiMinor2 = progress - semiMinor;

			// With dx now negative, spacing is (a + lineRadius) / 2, which is 30 in the example;
			// each scallop box is centered that far in from its side.
			var spacing = (float) (semiMajor - dx)/2;

			
			var rDiff2 = semiMinor / 2 * (float)(dx + semiMajor) / (float)Math.Sqrt(semiMinor * semiMinor - semiMinor2 * semiMinor2);
			var aDiff2 = (float)Math.Atan(2f * -semiMinor2 / (semiMajor + dx)) * 180 / (float) Math.PI;

			// These tests compare the stored percent, not the clamped radius: at 100 no scallops
			// are added, and at 0 both shoulders are skipped.
			if (ShieldHorizontalRadius != 100)
			{
				path.AddArc(bounds.X + spacing - rDiff2, bounds.Y + progress - 2 * semiMinor, 2 * rDiff2, 2 * semiMinor, 180 - aDiff2, -(180 - 2 * aDiff2));
				path.AddArc(bounds.X + bounds.Width - spacing - rDiff2, bounds.Y + progress - 2 * semiMinor, 2 * rDiff2, 2 * semiMinor, 180 - aDiff2, -(180 - 2 * aDiff2));
			}
			
			if (ShieldHorizontalRadius != 0)
			path.AddArc(bounds.X, bounds.Y + (float)dy - rDiff, bounds.Width, 2 * rDiff, -aDiff * 180 / (float)Math.PI, aDiff * 180 / (float)Math.PI);
			path.CloseFigure();

			return path;
		}

		public override object Clone()
		{
			var clone = new FormShield();
			clone = (FormShield) CopyTo(clone);
			clone.ShieldHorizontalRadius = ShieldHorizontalRadius;
			clone.ShieldVerticalRadius = ShieldVerticalRadius;
			return clone;
		}
	}
}
