/*
 * Draws a rectangle whose four corners can each be rounded outward or cut inward by a quarter
 * circle; by arc placement, A is top-left, B top-right, C bottom-right and D bottom-left. The four
 * radius properties share one clamp-and-notify setter pattern. CreateGraphicsPath visits the
 * corners clockwise and lets GraphicsPath join each corner's segment to the next with a straight
 * edge. InitializeMarkers adds one track handle per corner that writes back through those setters,
 * and Clone re-applies all five values after CopyTo.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;

namespace Branorex.Graph.Paint.Forms
{
	[XmlRootAttribute("FormRectangle")]
	public sealed class FormRectangle : AbstractForm
	{
		#region private

		/// <summary>
		/// When true, all four corners get convex arcs inside the corner; when false, they get
		/// concave arcs centered on the corner point.
		/// </summary>
		private bool _outerRadius = true;
		private float _roundRadiusCornerA;
		private float _roundRadiusCornerB;
		private float _roundRadiusCornerC;
		private float _roundRadiusCornerD;

		#endregion

		/// <summary>
		/// Assigns the fields directly, so the 0..100 clamp and the change events are bypassed for
		/// this starting radius.
		/// </summary>
		public FormRectangle(float radius)
		{
			_roundRadiusCornerA = _roundRadiusCornerB = _roundRadiusCornerC = _roundRadiusCornerD = radius;
		}

		public FormRectangle()
		{
		}

		/// <summary>
		/// Not serialized; it is recomputed from the four corner radii on every read.
		/// </summary>
		[XmlIgnore]
		public float MaximalRadius
		{
			get
			{
				return Math.Max(Math.Max(RoundRadiusCornerA, RoundRadiusCornerB),
						Math.Max(RoundRadiusCornerC, RoundRadiusCornerD));
			}
		}

		[XmlElement("RoundRadiusCornerA")]
		public float RoundRadiusCornerA
		{
			get { return _roundRadiusCornerA; }

			set
			{
				// Equal values return early; otherwise the value is clamped to 0..100 and reported
				// with its old value. Corners B, C and D follow the same rule.
				if (value == _roundRadiusCornerA)
					return;
				float old = _roundRadiusCornerA;
				if (value < 0)
					_roundRadiusCornerA = 0;
				else if (value > 100)
					_roundRadiusCornerA = 100;
				else
					_roundRadiusCornerA = value;
				OnPropertyChanged("RoundRadiusCornerA", old, _roundRadiusCornerA);
			}
		}

		[XmlElement("RoundRadiusCornerB")]
		public float RoundRadiusCornerB
		{
			get { return _roundRadiusCornerB; }

			set
			{
				if (value == _roundRadiusCornerB)
					return;
				float old = _roundRadiusCornerB;
				if (value < 0)
					_roundRadiusCornerB = 0;
				else if (value > 100)
					_roundRadiusCornerB = 100;
				else
					_roundRadiusCornerB = value;
				OnPropertyChanged("RoundRadiusCornerB", old, _roundRadiusCornerB);
			}
		}

		[XmlElement("RoundRadiusCornerC")]
		public float RoundRadiusCornerC
		{
			get { return _roundRadiusCornerC; }

			set
			{
				if (value == _roundRadiusCornerC)
					return;
				float old = _roundRadiusCornerC;
				if (value < 0)
					_roundRadiusCornerC = 0;
				else if (value > 100)
					_roundRadiusCornerC = 100;
				else
					_roundRadiusCornerC = value;
				OnPropertyChanged("RoundRadiusCornerC", old, _roundRadiusCornerC);
			}
		}

		[XmlElement("RoundRadiusCornerD")]
		public float RoundRadiusCornerD
		{
			get { return _roundRadiusCornerD; }

			set
			{
				if (value == _roundRadiusCornerD)
					return;
				float old = _roundRadiusCornerD;
				if (value < 0)
					_roundRadiusCornerD = 0;
				else if (value > 100)
					_roundRadiusCornerD = 100;
				else
					_roundRadiusCornerD = value;
				OnPropertyChanged("RoundRadiusCornerD", old, _roundRadiusCornerD);
			}
		}

		/// <summary>
		/// True - outer radius
		/// False - inner radius
		/// </summary>
		[XmlElement("OuterRadius")]
		public bool OuterRadius
		{
			get { return _outerRadius; }
			set
			{
				if (_outerRadius == value)
					return;

				var old = _outerRadius;
				_outerRadius = value;

				OnPropertyChanged("OuterRadius", old, _outerRadius);
			}
		}

		public override GraphicsPath CreateGraphicsPath(PointF position)
		{
			RectangleF bounds = GetBounds(position);

			var path = new GraphicsPath();

			// Radii are used as path units directly, not scaled by the bounds, so a radius of 30
			// gives a 60 by 60 arc box at any size.
			if (_roundRadiusCornerA != 0)
			{
				// Outer example: radius 10 at the origin gives box (0, 0, 20, 20) from 180
				// sweeping 90, a quarter circle inside the corner. Inner example: box (-10, -10,
				// 20, 20) from 90 sweeping -90 runs from (0, 10) to (10, 0) around the corner
				// point.
				if (_outerRadius)
					path.AddArc(bounds.X,
								bounds.Y, 2 * _roundRadiusCornerA, 2 * _roundRadiusCornerA, 180, 90);
				else
					path.AddArc(bounds.X - _roundRadiusCornerA,
								bounds.Y - _roundRadiusCornerA, 2 * _roundRadiusCornerA, 2 * _roundRadiusCornerA, 90, -90);
			}
			else
			{
				// Sharp corner: two half-side lines meet at the corner, and GraphicsPath links
				// each added segment to the previous end, so the mid-side points join neighbouring
				// corners.
				path.AddLine(bounds.X, bounds.Y, bounds.X, bounds.Y + bounds.Height/2);
				path.AddLine(bounds.X, bounds.Y, bounds.X + bounds.Width/2, bounds.Y);
			}

			// 2 * r is nonzero exactly when r is, so this is the same test as for corner A.
			if (2 * _roundRadiusCornerB != 0)
			{
				// For right-hand corners the box is pulled left by the diameter (outer) or by the
				// radius (inner), so the arc meets the right edge.
				if (_outerRadius)
					path.AddArc(bounds.X + bounds.Width - 2 * _roundRadiusCornerB,
								bounds.Y, 2 * _roundRadiusCornerB, 2 * _roundRadiusCornerB, 270, 90);
				else
					path.AddArc(bounds.X + bounds.Width - _roundRadiusCornerB,
								bounds.Y - _roundRadiusCornerB, 2 * _roundRadiusCornerB, 2 * _roundRadiusCornerB, 180, -90);
			}
			else
			{
				path.AddLine(bounds.X + bounds.Width / 2, bounds.Y, bounds.X + bounds.Width, bounds.Y);
				path.AddLine(bounds.X + bounds.Width, bounds.Y, bounds.X + bounds.Width, bounds.Y + bounds.Height / 2);
			}

			if (2 * _roundRadiusCornerC != 0)
			{
				if (_outerRadius)
					path.AddArc(bounds.X + bounds.Width - 2 * _roundRadiusCornerC,
								bounds.Y + bounds.Height - 2 * _roundRadiusCornerC,
											   2 * _roundRadiusCornerC, 2 * _roundRadiusCornerC, 0, 90);
				else
					path.AddArc(bounds.X + bounds.Width - _roundRadiusCornerC,
								bounds.Y + bounds.Height - _roundRadiusCornerC,
											   2 * _roundRadiusCornerC, 2 * _roundRadiusCornerC, 270, -90);
			}
			else
			{
				path.AddLine(bounds.X + bounds.Width, bounds.Y + bounds.Height / 2, bounds.X + bounds.Width, bounds.Y + bounds.Height);
				path.AddLine(bounds.X + bounds.Width, bounds.Y + bounds.Height, bounds.X + bounds.Width / 2, bounds.Y + bounds.Height);
			}

			if (2 * _roundRadiusCornerD != 0)
			{
				if (_outerRadius)
					path.AddArc(bounds.X, bounds.Y + bounds.Height - 2 * _roundRadiusCornerD,
											   2 * _roundRadiusCornerD, 2 * _roundRadiusCornerD, 90, 90);
				else
					path.AddArc(bounds.X - _roundRadiusCornerD,
								bounds.Y + bounds.Height - _roundRadiusCornerD,
								2 * _roundRadiusCornerD, 2 * _roundRadiusCornerD, 360, -90);
			}
			else
			{
				path.AddLine(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height, bounds.X, bounds.Y + bounds.Height);
				path.AddLine(bounds.X, bounds.Y + bounds.Height, bounds.X, bounds.Y + bounds.Height / 2);
			}

			// Joins the last corner back to the start of the first, which supplies the final edge.
			path.CloseAllFigures();
			return path;
		}

		public override object Clone()
		{
			var clone = new FormRectangle();
			// CopyTo fills the base state; each setter then clamps again and raises an event on
			// the clone wherever the value differs from the default.
			clone = (FormRectangle)CopyTo(clone);
			clone.RoundRadiusCornerA = RoundRadiusCornerA;
			clone.RoundRadiusCornerB = RoundRadiusCornerB;
			clone.RoundRadiusCornerC = RoundRadiusCornerC;
			clone.RoundRadiusCornerD = RoundRadiusCornerD;
			clone.OuterRadius = OuterRadius;
			return clone;
		}

		protected override void InitializeMarkers(MarkersList markersList)
		{
			base.InitializeMarkers(markersList);

			var trackMarker = new TrackMarker();
			trackMarker.OnPercentChanged += percent => RoundRadiusCornerA = percent;
			trackMarker.OnUpdate += m =>
			{
				// The track length is the smaller of half the width and half the height, inset by
				// 9 at each end.
				float radius = Math.Min(this.Size.Width / 2, this.Size.Height / 2);
				m.PointStart = new PointF(9, 0);
				m.PointEnd = new PointF(radius - 9, 0);
				m.Percent = RoundRadiusCornerA;
			};
			markersList.Add("A", trackMarker);

			trackMarker = new TrackMarker();
			trackMarker.OnPercentChanged += percent => RoundRadiusCornerB = percent;
			trackMarker.OnUpdate += m =>
			{
				float radius = Math.Min(this.Size.Width / 2, this.Size.Height / 2);
				// Right-hand corners mirror the track, running from the right edge inward.
				m.PointStart = new PointF(this.Size.Width - 9, 0);
				m.PointEnd = new PointF(this.Size.Width - radius + 9, 0);
				m.Percent = RoundRadiusCornerB;
			};
			markersList.Add("B", trackMarker);

			trackMarker = new TrackMarker();
			trackMarker.OnPercentChanged += percent => RoundRadiusCornerC = percent;
			trackMarker.OnUpdate += m =>
			{
				float radius = Math.Min(this.Size.Width / 2, this.Size.Height / 2);
				m.PointStart = new PointF(this.Size.Width - 9, this.Size.Height);
				m.PointEnd = new PointF(this.Size.Width - radius + 9, this.Size.Height);
				m.Percent = RoundRadiusCornerC;
			};
			markersList.Add("C", trackMarker);

			trackMarker = new TrackMarker();
			trackMarker.OnPercentChanged += percent => RoundRadiusCornerD = percent;
			trackMarker.OnUpdate += m =>
			{
				float radius = Math.Min(this.Size.Width / 2, this.Size.Height / 2);
				// Bottom corners reuse the same track layout on the bottom edge at y =
				// Size.Height.
				m.PointStart = new PointF(9, this.Size.Height);
				m.PointEnd = new PointF(radius - 9, this.Size.Height);
				m.Percent = RoundRadiusCornerD;
			};
			markersList.Add("D", trackMarker);
		}
	}
}
