/*
 * Builds a waving-flag outline: the top and bottom edges each trace one full sine period, joined
 * at the ends by straight sides. WaveRadius sets the wave amplitude, and Pitch shifts one edge
 * sideways against the other to slant the flag. Both are clamped to 0..100 and reported through
 * OnPropertyChanged. The two track markers keep Pitch at or above a minimum derived from
 * WaveRadius; the property setters do not enforce this.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;

namespace Branorex.Graph.Paint.Forms
{
    [XmlRoot("formFlag")]
    public sealed class FormFlag : AbstractForm
    {
        #region Fields

        private float _pitch = 50;
        private float _waveRadius = 20;

        #endregion

        [XmlElement("waveRadius")]
        public float WaveRadius
        {
            get
            {
                return _waveRadius;
            }

            set
            {
                // There is no equality check, so every assignment raises a notification, even when
                // the value is unchanged.
                var oldValue = _waveRadius;

                if (value < 0)
                {
                    _waveRadius = 0;
                }
                else if (value > 100)
                {
                    _waveRadius = 100;
                }
                else
                {
                    _waveRadius = value;
                }

                this.OnPropertyChanged("WaveRadius", oldValue, _waveRadius);
            }
        }

        [XmlElement("pitch")]
        public float Pitch
        {
            get
            {
                return _pitch;
            }

            set
            {
                var oldValue = _pitch;

                if (value < 0)
                {
                    _pitch = 0;
                }
                else if (value > 100)
                {
                    _pitch = 100;
                }
                else
                {
                    _pitch = value;
                }

                this.OnPropertyChanged("Pitch", oldValue, _pitch);
            }
        }

        #region Form

        public override GraphicsPath CreateGraphicsPath(PointF position)
        {
            var bounds = this.GetBounds(position);

            var gfxPath = new GraphicsPath();

            // The amplitude is WaveRadius percent of a quarter of the height, so at 100 each edge
            // swings over half the height.
            var waveRadius = (this.WaveRadius * bounds.Height / 400);
            // Pitch 50 gives 0 (upright sides), Pitch 0 gives W/2, and Pitch 100 gives -W/2.
            // Example: W 200 with Pitch 25 gives 50.
            var pitch = bounds.Width/2 - (this.Pitch/100*bounds.Width);

            // Each edge spans the width minus the size of the shift, which is at least W/2. The
            // edge is sampled once per unit, so the example gives dt = 150 and ll = 151.
            var dt = bounds.Width - Math.Abs(pitch);

            var ll = (int)(dt + 1);

            var points1 = new PointF[ll];
            var points2 = new PointF[ll];
            var y0 = bounds.Y + waveRadius;
            var y2 = bounds.Y + bounds.Height - waveRadius;

            // A positive shift moves the top edge right and a negative one moves the bottom edge.
            // In the example, the top runs from X+50 to X+200 and the bottom from X+151 back to
            // X+1.
            var x1 = pitch > 0 ? pitch : 0;
            var x2 = pitch < 0 ? -pitch : 0;
            for (int i = 0; i < ll; i++)
            {
                points1[i] = new PointF(bounds.X + x1 + i,
                    (float)(y0 - waveRadius * Math.Sin(i / (float)(ll) * 2 * Math.PI)));

                // The bottom edge is generated right to left, so the two arrays together walk
                // around the outline in one direction.
                points2[i] = new PointF(bounds.X + x2 + ll - i,
                    (float)(y2 + waveRadius * Math.Sin(i / (float)(ll) * 2 * Math.PI)));

            }

            // AddLines joins the end of the top edge to the start of the bottom edge, forming the
            // right side; CloseAllFigures adds the left side.
            gfxPath.AddLines(points1);
            gfxPath.AddLines(points2);

            gfxPath.CloseAllFigures();
            return gfxPath;
        }

        #endregion

        #region Cloning

        public override object Clone()
        {
            var clone = new FormFlag();
            clone = (FormFlag)this.CopyTo(clone);
            // Copies go through the setters, so the clone raises its own notifications.
            clone.Pitch = Pitch;
            clone.WaveRadius = WaveRadius;
            return clone;
        }

        protected override void InitializeMarkers(MarkersList markersList)
        {
            base.InitializeMarkers(markersList);
            {
                var marker = new TrackMarker();
                marker.OnPercentChanged += (float percent) =>
                {
                    WaveRadius = percent;
                    // Raising the amplitude pushes Pitch up to at least WaveRadius/4 *
                    // sqrt(WaveRadius/100). For example, 100 gives 25 and 64 gives 12.8.
                    var pitchMin = WaveRadius / 4 * (float)Math.Sqrt(WaveRadius / 100);
                    Pitch = pitchMin > Pitch ? pitchMin : Pitch;
                };

                marker.OnDrawingUpdated = m =>
                {
                    m.PointStart = new PointF(0, 9);
                    m.PointEnd = new PointF(0, Size.Height / 4);
                    m.Percent = WaveRadius;
                };

                markersList.Add("WaveRadius", marker);
            }
            {
                var marker = new TrackMarker();
                marker.OnPercentChanged += (float percent) =>
                {
                    var pitchMin = (float)(WaveRadius / 4 * (float)Math.Sqrt(WaveRadius / 100));
                    // The same floor applies when the pitch is dragged: a requested percent below
                    // it is replaced by the floor.
                    Pitch = pitchMin > percent ? pitchMin : percent;
                };

                marker.OnDrawingUpdated = m =>
                {
                    m.PointStart = new PointF(9, Size.Height);
                    m.PointEnd = new PointF(Size.Width - 9, Size.Height);
                    m.Percent = Pitch;
                };

                markersList.Add("Pitch", marker);
            }
        }

        #endregion
    }
}
