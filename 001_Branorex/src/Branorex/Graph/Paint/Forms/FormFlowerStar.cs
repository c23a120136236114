/*
 * Builds a flower or star outline: Segments rounded lobes or points around a center, separated by
 * valleys. The shape is computed inside a circle whose diameter is the bounds width, then
 * translated and scaled vertically to fill the bounds height. FlowerHorizontalRadius sizes each
 * lobe tip as a percent of the largest circle that fits its sector. FlowerVerticalRadius pulls the
 * valleys from near the rim toward the center. Properties are clamped and reported through
 * OnPropertyChanged, and two track markers write to the radii.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;

namespace Branorex.Graph.Paint.Forms
{
    [XmlRoot("formFlowerStar")]
    public sealed class FormFlowerStar : AbstractForm
    {
        #region Properties

        /// <summary>
        /// Starts with 8 segments and a horizontal radius of 0, which draws pointed tips.
        /// </summary>
        private int _segments = 8;

        private float _flowerVerticalRadius = 40;
        private float _flowerHorizontalRadius;

        [XmlElement("flowerVerticalRadius")]
        public float FlowerVerticalRadius
        {
            get
            {
                return _flowerVerticalRadius;
            }

            set
            {
                var oldValue = _flowerVerticalRadius;

                if (value < 0)
                {
                    _flowerVerticalRadius = 0;
                }
                else if (value > 100)
                {
                    _flowerVerticalRadius = 100;
                }
                else
                {
                    _flowerVerticalRadius = value;
                }

                this.OnPropertyChanged("FlowerVerticalRadius", oldValue, _flowerVerticalRadius);
            }
        }

        [XmlElement("flowerHorizontalRadius")]
        public float FlowerHorizontalRadius
        {
            get
            {
                return _flowerHorizontalRadius;
            }

            set
            {
                var oldValue = _flowerHorizontalRadius;

                if (value < 0)
                {
                    _flowerHorizontalRadius = 0;
                }
                else if (value > 100)
                {
                    _flowerHorizontalRadius = 100;
                }
                else
                {
                    _flowerHorizontalRadius = value;
                }

                this.OnPropertyChanged("FlowerHorizontalRadius", oldValue, _flowerHorizontalRadius);
            }
        }

        [XmlElement("segments")]
        public int Segments
        {
            get
            {
                return _segments;
            }

            set
            {
                var oldValue = _segments;

                // At least 2 segments, because CreateGraphicsPath divides angles by the count.
                if (value < 2)
                {
                    _segments = 2;
                }
                else if (value > 100)
                {
                    _segments = 100;
                }
                else
                {
                    _segments = value;
                }

                this.OnPropertyChanged("Segments", oldValue, _segments);
            }
        }

        #endregion

        #region Class format

        public override GraphicsPath CreateGraphicsPath(PointF position)
        {
            var bounds = this.GetBounds(position);

            var segments = this.Segments;
            var size = bounds.Width;

            // Works in a circle of diameter bounds.Width centered at (X + W/2, Y + W/2); the final
            // transform handles the height.
            float flowerOuterRadius = size / 2f;

            // Example with 8 segments and W 200: leaf radius = 100 * (1 - 1/(1 + sin(π/8))) ≈
            // 27.7, and FlowerHorizontalRadius 50 gives a tip radius ≈ 13.8 centered ≈ 86.2 from
            // the middle. Since inner plus tip radius equals the outer radius, every tip circle
            // reaches the rim.
            var flowerHorizontalRadius = this.FlowerHorizontalRadius / 100 * GetFlowerLeafRadius(flowerOuterRadius);
            var flowerInnerRadius = flowerOuterRadius - flowerHorizontalRadius;
            // FlowerVerticalRadius 0 puts the valleys at the outer radius minus the leaf radius (≈
            // 72.3 in the example); 100 puts them at the center.
            var flowerVerticalRadius = (1 - this.FlowerVerticalRadius / 100) * (flowerOuterRadius - GetFlowerLeafRadius(flowerOuterRadius));

            var gfxPath = new GraphicsPath();

            PointF point2;

            point2 = new PointF();
            // Valleys sit at odd multiples of π/segments, measured clockwise from straight up (x
            // uses sin, y uses -cos). Lobe tips therefore fall on multiples of 2π/segments, and
            // the first one points up.
            float valleyAngle = -(float)(Math.PI / segments);


            float previousValleyAngle = 0;
            // The loop runs segments + 1 times. The first pass only records the first valley as
            // point2 and previousValleyAngle; each later pass draws one lobe between the previous
            // and the current valley.
            gfxPath.StartFigure();
            //equal segment points
            for (int i = 0; i < (segments + 1); i++)
            {
                var arc = valleyAngle - previousValleyAngle;
                var arc_mid = arc / 2 + previousValleyAngle;
                var point1 = new PointF((float)((flowerVerticalRadius * Math.Sin(valleyAngle) + bounds.X + (bounds.Width / 2))), (float)((flowerVerticalRadius * -Math.Cos(valleyAngle) + bounds.Y + (bounds.Width / 2))));
                var point3 = new PointF((float)((flowerInnerRadius * Math.Sin(arc_mid) + bounds.X + (bounds.Width / 2))), (float)((flowerInnerRadius * -Math.Cos(arc_mid) + bounds.Y + (bounds.Width / 2))));

                // point2 is the previous valley and point3 the tip circle's center. The valleys
                // lie symmetrically about the lobe, so this distance also serves for point1.
                var hyp = Math.Sqrt((point3.X - point2.X) * (point3.X - point2.X) + (point3.Y - point2.Y) * (point3.Y - point2.Y));
                // The arc starts where a line from the previous valley touches the tip circle: the
                // direction to the center, turned by asin(radius/distance), minus 90 degrees. The
                // end is the matching tangent point seen from the next valley.
                var start_angle = Math.Asin(flowerHorizontalRadius / hyp) * 180 / Math.PI;
                var start_angle_longest = Math.Atan2(point3.Y - point2.Y, point3.X - point2.X) * 180 / Math.PI;
                var start_angle_calc = start_angle_longest - start_angle - 90;

                var sweep_angle = Math.Asin(flowerHorizontalRadius / hyp) * 180 / Math.PI;
                var sweep_angle_longest = Math.Atan2(point3.Y - point1.Y, point3.X - point1.X) * 180 / Math.PI;
                var sweep_angle_calc = sweep_angle_longest + sweep_angle + 90;

                // C# % keeps the sign of the left operand, so the sweep stays within (-360, 360).
                var sweep_angle_calc_real = (sweep_angle_calc - start_angle_calc) % 360;

                if (i != 0)
                {
                    // With a zero tip radius the center lies on the rim, and the lobe becomes a
                    // sharp point drawn as two lines.
                    if (flowerHorizontalRadius != 0)
                    {
                        // GraphicsPath supplies the straight line from the previous valley to the
                        // arc start.
                        gfxPath.AddArc(new RectangleF(point3.X - flowerHorizontalRadius, point3.Y - flowerHorizontalRadius, flowerHorizontalRadius * 2, flowerHorizontalRadius * 2), (float)start_angle_calc, (float)sweep_angle_calc_real);
                        gfxPath.AddLine(gfxPath.GetLastPoint(), point1);
                    }
                    else
                        gfxPath.AddLine(point3, point1);
                }

                previousValleyAngle = valleyAngle;
                point2 = point1;
                // Advances to the next valley, 2π/segments further on.
                valleyAngle = valleyAngle + (float)Math.PI / (segments / 2f);
            }
            gfxPath.CloseFigure();

            //scale, rotate and recenter
            var translateMatrix = new Matrix();
            var scaleMatrix = new Matrix();

            var rotateMatrix = new Matrix();

            // Moves the working center to the origin, so the scale stretches around it.
            translateMatrix.Translate(-(bounds.X + bounds.Width / 2),
                                      -(bounds.Y + bounds.Width / 2));

            scaleMatrix.Scale(1, bounds.Height / bounds.Width);

            // Multiply prepends by default, so the translation applies before the scale. The next
            // Multiply likewise puts both before the final move to the bounds center (X + W/2, Y +
            // H/2).
            scaleMatrix.Multiply(translateMatrix);

            rotateMatrix.Translate(bounds.X + bounds.Width / 2,
                                   bounds.Y + bounds.Height / 2);

            rotateMatrix.Multiply(scaleMatrix);

            gfxPath.Transform(rotateMatrix);
            return gfxPath;
        }

        #endregion

        #region Cloning

        public override object Clone()
        {
            var clone = new FormFlowerStar();
            clone = (FormFlowerStar)this.CopyTo(clone);
            clone.FlowerHorizontalRadius = FlowerHorizontalRadius;
            clone.FlowerVerticalRadius = FlowerVerticalRadius;
            clone.Segments = this.Segments;
            return clone;
        }

        #endregion

        protected override void InitializeMarkers(MarkersList markersList)
        {
            base.InitializeMarkers(markersList);
            {
                var marker = new TrackMarker();
                marker.OnPercentChanged += (float percent) =>
                {
                    FlowerVerticalRadius = percent;
                };
                marker.OnDrawingUpdated = m =>
                {
                    // The vertical track runs down the vertical center line, from the leaf radius
                    // of half the height to the center. This matches valleys that move toward the
                    // middle as the percent rises.
                    var flowerOuterRadius = GetFlowerLeafRadius((float)Size.Height / 2);
                    m.PointStart = new PointF(Size.Width / 2, flowerOuterRadius);
                    m.PointEnd = new PointF(Size.Width / 2, Size.Height / 2);
                    m.Percent = FlowerVerticalRadius;
                };

                markersList.Add("Vertical", marker);
            }
            {
                var marker = new TrackMarker();
                marker.OnPercentChanged += (float percent) =>
                {
                    FlowerHorizontalRadius = percent;
                };
                marker.OnDrawingUpdated = m =>
                {
                    // The horizontal track runs along the top edge from 9 to half the width minus
                    // 9.
                    m.PointStart = new PointF(9, 0);
                    m.PointEnd = new PointF(Size.Width / 2 - 9, 0);
                    m.Percent = FlowerHorizontalRadius;
                };

                markersList.Add("Horizontal", marker);
            }
        }

        /// <summary>
        /// Returns R·sin(π/n)/(1 + sin(π/n)), the radius of n equal circles that touch their
        /// neighbors and the inside of a circle of radius R. For example, 2 segments give R/2.
        /// </summary>
        private float GetFlowerLeafRadius(float flowerOuterRadius)
        {
            return (float)(flowerOuterRadius * (1.0f - 1.0f / (1 + Math.Sin((2 * Math.PI / Segments) / 2))));
        }
    }
}
