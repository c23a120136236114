/*
 * Builds a speech-balloon outline: a rounded rectangle with a triangular tail that runs from a
 * base on one edge out to a pointer point. Three percent-valued properties drive the shape: corner
 * rounding, where the base sits along its edge, and the pointer position. Each setter clamps or
 * snaps its value and reports the old and new values through OnPropertyChanged. CreateGraphicsPath
 * picks the edge from the pointer position, converts the percents to bounds units, shrinks any
 * corner the base overlaps, and hands off to one of four edge-specific path builders.
 * InitializeMarkers adds handles that write back through the same setters, so dragged values are
 * clamped the same way.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;

namespace Branorex.Graph.Paint.Forms
{
    [XmlRoot("formDialog")]
    public sealed class FormDialog : AbstractForm
    {
        /// <summary>
        /// Defaults: 20 % corner rounding, pointer at 40 % across and 150 % down (below the form,
        /// so the tail points down), and a base inset of 20 % into its segment.
        /// </summary>
        private float _cornersRoundRadius = 20;
        private PointF _dialogPointerPosition = new PointF(40, 150);
        private float _triangleBasePosition = 20;

        [XmlElement("cornersRoundRadius")]
        public float CornersRoundRadius
        {
            get { return _cornersRoundRadius; }
            set
            {
                // The equality test compares the raw value before clamping. So a value above 100
                // while the field is already 100 still raises a notification, with equal old and
                // new values.
                if (value == _cornersRoundRadius) return;
                var oldValue = _cornersRoundRadius;
                // Kept in 0..100, because CreateGraphicsPath reads it as a percent of the smaller
                // of width and height.
                if (value < 0)
                    _cornersRoundRadius = 0;
                else if (value > 100)
                    _cornersRoundRadius = 100;
                else
                    _cornersRoundRadius = value;
                this.OnPropertyChanged("CornersRoundRadius", oldValue, _cornersRoundRadius);
            }
        }

        [XmlElement("triangleBasePosition")]
        public float TriangleBasePosition
        {
            get { return _triangleBasePosition; }
            set
            {
                if (value == _triangleBasePosition) return;
                var oldValue = _triangleBasePosition;
                // Kept in 0..100. At 0 the base fills a whole half-edge segment; at 100 it narrows
                // to a zero-width point in the middle of that segment (see CreateGraphicsPath).
                if (value < 0)
                    _triangleBasePosition = 0;
                else if (value > 100)
                    _triangleBasePosition = 100;
                else
                    _triangleBasePosition = value;
                this.OnPropertyChanged("TriangleBasePosition", oldValue, _triangleBasePosition);
            }
        }

        [XmlElement("dialogPointerPosition")]
        public PointF DialogPointerPosition
        {
            get { return _dialogPointerPosition; }
            set
            {
                if (value == _dialogPointerPosition) return;
                var oldValue = _dialogPointerPosition;
                var newValue = value;

                // The bounds are strict, so a point on an edge (0 or 100) or outside the form is
                // stored unchanged. That is what lets the tail point away from the balloon.
                bool IsInRangeX = newValue.X > 0 && newValue.X < 100;
                bool IsInRangeY = newValue.Y > 0 && newValue.Y < 100;

                // A point strictly inside is pushed to the nearest edge, chosen by the two
                // diagonals. For example, (30,20) has X > Y and X+Y < 100, so it becomes (30,0) on
                // the top edge. (70,60) has a sum over 100, so it becomes (100,60) on the right
                // edge.
                if (IsInRangeX && IsInRangeY)
                {
                    // Ties go to the else branches. X == Y lands on the left or bottom edge, and
                    // X+Y == 100 lands on the right or bottom edge.
                    if (newValue.X > newValue.Y)
                    {
                        if ((newValue.X + newValue.Y) < 100)
                            newValue.Y = 0;
                        else
                            newValue.X = 100;
                    }
                    else
                    {
                        if ((newValue.X + newValue.Y) < 100)
                            newValue.X = 0;
                        else
                            newValue.Y = 100;
                    }
                }

                _dialogPointerPosition = newValue;
                this.OnPropertyChanged("DialogPointerPosition", oldValue, _dialogPointerPosition);
            }
        }

        /// <summary>
        /// The edge of the bounds that carries the tail, chosen from which diagonal quadrant the
        /// pointer lies in.
        /// </summary>
        private enum Side
        {
            Left,
            Top,
            Right,
            Bottom
        }

        /// <summary>
        /// Traces the bottom-right, bottom-left and top-left corners, then runs left to right along
        /// the top edge through the tail, and ends with the top-right corner; CloseAllFigures adds
        /// the right edge. Each arc uses cornerRadius as the side of its bounding box, so the
        /// curve's radius is half of it. Within one figure, GraphicsPath joins each new line or arc
        /// to the previous end point, which supplies the straight edge pieces not added explicitly.
        /// The caller's near radius arrives here as farSmallerRadius and sizes the top-left corner.
        /// </summary>
        private GraphicsPath CreateGfxPathHelper_Top(RectangleF bounds, float cornerRadius, float farSmallerRadius, float nearSmallerRadius, float nearBasePosition, float farBasePosition, PointF pointerPosition)
        {
            var gfxPath = new GraphicsPath();

            if (cornerRadius != 0)
            {
                gfxPath.AddArc(bounds.X + bounds.Width - cornerRadius, bounds.Y + bounds.Height - cornerRadius, cornerRadius, cornerRadius, 0, 90);
                gfxPath.AddArc(bounds.X, bounds.Y + bounds.Height - cornerRadius, cornerRadius, cornerRadius, 90, 90);

                // The top-left arc box is farSmallerRadius wide but a full cornerRadius tall, so a
                // corner squeezed by the base stays rounded vertically. At zero it becomes a
                // square corner.
                if (farSmallerRadius != 0)
                    gfxPath.AddArc(bounds.X, bounds.Y, farSmallerRadius, cornerRadius, 180, 90);
                else
                    gfxPath.AddLine(gfxPath.GetLastPoint(), new PointF(bounds.X, bounds.Y));
            }
            else
            {
                gfxPath.AddLine(new PointF(bounds.X + bounds.Width, bounds.Y + bounds.Height),
                    new PointF(bounds.X, bounds.Y + bounds.Height));
                gfxPath.AddLine(gfxPath.GetLastPoint(), new PointF(bounds.X, bounds.Y));
            }

            // At full radius, the corner and the base start are apart: the tail begins at
            // nearBasePosition, and the top-edge gap is joined automatically. A shrunken corner
            // has a box twice the base distance wide, so its arc already ends at the base start
            // and the tail leaves from the arc's end.
            if (farSmallerRadius == cornerRadius)
                gfxPath.AddLine(new PointF(bounds.X + nearBasePosition, bounds.Y), pointerPosition);
            else
                gfxPath.AddLine(gfxPath.GetLastPoint(), pointerPosition);

            // Likewise, the return side of the tail is drawn only when the far corner is at full
            // size. Otherwise the next arc begins exactly at farBasePosition, and the join from
            // the pointer lands there.
            if (nearSmallerRadius == cornerRadius)
                gfxPath.AddLine(gfxPath.GetLastPoint(), new PointF(bounds.X + farBasePosition, bounds.Y));

            if (cornerRadius != 0 && nearSmallerRadius != 0)
                gfxPath.AddArc(bounds.X + bounds.Width - nearSmallerRadius, bounds.Y, nearSmallerRadius, cornerRadius, 270, 90);
            else
                gfxPath.AddLine(gfxPath.GetLastPoint(), new PointF(bounds.X + bounds.Width, bounds.Y));

            gfxPath.CloseAllFigures();
            return gfxPath;
        }

        /// <summary>
        /// Same scheme as the top version, turned a quarter: bottom-left, top-left and top-right
        /// corners come first, then the path runs down the right edge through the tail to the
        /// bottom-right corner. Base positions are measured down from bounds.Y. Here too the third
        /// parameter receives the caller's near radius and shapes the top-right corner, drawn as a
        /// box cornerRadius wide and farSmallerRadius tall.
        /// </summary>
        private GraphicsPath CreateGfxPathHelper_Right(RectangleF bounds, float cornerRadius, float farSmallerRadius, float nearSmallerRadius, float nearBasePosition, float farBasePosition, PointF pointerPosition)
        {
            var gfxPath = new GraphicsPath();

            if (cornerRadius != 0)
            {
                gfxPath.AddArc(bounds.X, bounds.Y + bounds.Height - cornerRadius, cornerRadius, cornerRadius, 90, 90);
                gfxPath.AddArc(bounds.X, bounds.Y, cornerRadius, cornerRadius, 180, 90);
                if (farSmallerRadius != 0)
                    gfxPath.AddArc(bounds.X + bounds.Width - cornerRadius, bounds.Y, cornerRadius, farSmallerRadius, 270, 90);
                else
                    gfxPath.AddLine(gfxPath.GetLastPoint(), new PointF(bounds.X + bounds.Width, bounds.Y));
            }
            else
            {
                gfxPath.AddLine(new PointF(bounds.X, bounds.Y + bounds.Height), new PointF(bounds.X, bounds.Y));
                gfxPath.AddLine(gfxPath.GetLastPoint(), new PointF(bounds.X + bounds.Width, bounds.Y));
            }

            if (farSmallerRadius == cornerRadius)
                gfxPath.AddLine(new PointF(bounds.X + bounds.Width, bounds.Y + nearBasePosition), pointerPosition);
            else
                gfxPath.AddLine(gfxPath.GetLastPoint(), pointerPosition);

            if (nearSmallerRadius == cornerRadius)
                gfxPath.AddLine(gfxPath.GetLastPoint(), new PointF(bounds.X + bounds.Width, bounds.Y + farBasePosition));


            if (cornerRadius != 0 && nearSmallerRadius != 0)
                gfxPath.AddArc(bounds.X + bounds.Width - cornerRadius, bounds.Y + bounds.Height - nearSmallerRadius, cornerRadius, nearSmallerRadius, 0, 90);
            else
                gfxPath.AddLine(gfxPath.GetLastPoint(), new PointF(bounds.X + bounds.Width, bounds.Y + bounds.Height));

            gfxPath.CloseAllFigures();
            return gfxPath;
        }

        /// <summary>
        /// Starts at the top-right and bottom-right corners, then the bottom-left, and climbs the
        /// left edge. The far base point (larger Y) therefore comes before the pointer and the near
        /// one after it, ending at the top-left corner. Here the two radius parameters line up by
        /// name with the caller's arguments.
        /// </summary>
        private GraphicsPath CreateGfxPathHelper_Left(RectangleF bounds, float cornerRadius, float nearSmallerRadius, float farSmallerRadius, float nearBasePosition, float farBasePosition, PointF pointerPosition)
        {
            var gfxPath = new GraphicsPath();

            if (cornerRadius != 0)
            {
                gfxPath.AddArc(bounds.X + bounds.Width - cornerRadius, bounds.Y, cornerRadius, cornerRadius, 270, 90);
                gfxPath.AddArc(bounds.X + bounds.Width - cornerRadius, bounds.Y + bounds.Height - cornerRadius, cornerRadius, cornerRadius, 0, 90);
                if (farSmallerRadius != 0)
                    gfxPath.AddArc(bounds.X, bounds.Y + bounds.Height - farSmallerRadius, cornerRadius, farSmallerRadius, 90, 90);
                else
                    gfxPath.AddLine(gfxPath.GetLastPoint(), new PointF(bounds.X, bounds.Y + bounds.Height));
            }
            else
            {
                gfxPath.AddLine(new PointF(bounds.X + bounds.Width, bounds.Y), new PointF(bounds.X + bounds.Width, bounds.Y + bounds.Height));
                gfxPath.AddLine(gfxPath.GetLastPoint(), new PointF(bounds.X, bounds.Y + bounds.Height));
            }

            if (farSmallerRadius == cornerRadius)
                gfxPath.AddLine(new PointF(bounds.X, bounds.Y + farBasePosition), pointerPosition);
            else
                gfxPath.AddLine(gfxPath.GetLastPoint(), pointerPosition);

            if (nearSmallerRadius == cornerRadius)
                gfxPath.AddLine(gfxPath.GetLastPoint(), new PointF(bounds.X, bounds.Y + nearBasePosition));


            if (cornerRadius != 0 && nearSmallerRadius != 0)
                gfxPath.AddArc(bounds.X, bounds.Y, cornerRadius, nearSmallerRadius, 180, 90);
            else
                gfxPath.AddLine(gfxPath.GetLastPoint(), new PointF(bounds.X, bounds.Y));

            gfxPath.CloseAllFigures();
            return gfxPath;
        }

        /// <summary>
        /// Draws the top-left, top-right and bottom-right corners, then runs right to left along
        /// the bottom edge: far base point, pointer, near base point, bottom-left corner. The
        /// radius parameters line up by name with the caller's arguments.
        /// </summary>
        private GraphicsPath CreateGfxPathHelper_Bottom(RectangleF bounds, float cornerRadius, float nearSmallerRadius, float farSmallerRadius, float nearBasePosition, float farBasePosition, PointF pointerPosition)
        {
            var gfxPath = new GraphicsPath();

            if (cornerRadius != 0)
            {
                gfxPath.AddArc(bounds.X, bounds.Y, cornerRadius, cornerRadius, 180, 90);
                gfxPath.AddArc(bounds.X + bounds.Width - cornerRadius, bounds.Y, cornerRadius, cornerRadius, 270, 90);
                if (farSmallerRadius != 0)
                    gfxPath.AddArc(bounds.X + bounds.Width - farSmallerRadius, bounds.Y + bounds.Height - cornerRadius, farSmallerRadius, cornerRadius, 0, 90);
                else
                    gfxPath.AddLine(gfxPath.GetLastPoint(), new PointF(bounds.X + bounds.Width, bounds.Y + bounds.Height));
            }
            else
            {
                gfxPath.AddLine(new PointF(bounds.X, bounds.Y), new PointF(bounds.X + bounds.Width, bounds.Y));
                gfxPath.AddLine(gfxPath.GetLastPoint(), new PointF(bounds.X + bounds.Width, bounds.Y + bounds.Height));
            }

            if (farSmallerRadius == cornerRadius)
                gfxPath.AddLine(new PointF(bounds.X + farBasePosition, bounds.Y + bounds.Height), pointerPosition);
            else
                gfxPath.AddLine(gfxPath.GetLastPoint(), pointerPosition);

            if (nearSmallerRadius == cornerRadius)
                gfxPath.AddLine(gfxPath.GetLastPoint(), new PointF(bounds.X + nearBasePosition, bounds.Y + bounds.Height));


            if (cornerRadius != 0 && nearSmallerRadius != 0)
                gfxPath.AddArc(bounds.X, bounds.Y + bounds.Height - cornerRadius, nearSmallerRadius, cornerRadius, 90, 90);
            else
                gfxPath.AddLine(gfxPath.GetLastPoint(), new PointF(bounds.X, bounds.Y + bounds.Height));

            gfxPath.CloseAllFigures();
            return gfxPath;
        }

        public override GraphicsPath CreateGraphicsPath(PointF position)
        {
            var bounds = this.GetBounds(position);

            var minSize = bounds.Width > bounds.Height ? bounds.Height : bounds.Width;

            // Example: a 200x100 form with CornersRoundRadius 20 gives minSize 100 and
            // cornerRadius 20. The helpers use that as the side of each corner's arc box, which
            // gives a 10-unit curve.
            var cornerRadius = CornersRoundRadius * minSize / 100;

            // These defaults cover a pointer on the X+Y == 100 diagonal with X <= Y, which no
            // branch below matches, e.g. (50,50). The tail then goes to the bottom edge with its
            // base from 0 to half the width.
            Side side = Side.Bottom;
            var pointerPosition = DialogPointerPosition;
            float nearBasePosition = 0;
            float farBasePosition = bounds.Width / 2;
            float basePositionInterval = 5;
            // Each branch turns TriangleBasePosition into a base inset of up to a quarter of the
            // edge. The inset lies within a half-edge segment picked by the pointer: the first
            // half, the middle half when the pointer is within 5 of 50, or the second half.
            // Example on a 200-wide bottom edge with TriangleBasePosition 20 and pointer X 40:
            // near = 20*200/400 = 10 and far = 100 - 10 = 90. With X 70, both shift by 100, to 110
            // and 190.
            if (pointerPosition.X <= pointerPosition.Y && pointerPosition.X > 100 - pointerPosition.Y)
            {
                side = Side.Bottom;
                nearBasePosition = TriangleBasePosition * bounds.Width / 400;
                farBasePosition = (bounds.Width / 2) - nearBasePosition;
                if (pointerPosition.X > 50 - basePositionInterval && pointerPosition.X < 50 + basePositionInterval)
                {
                    nearBasePosition = nearBasePosition + bounds.Width / 4;
                    farBasePosition = farBasePosition + bounds.Width / 4;
                }
                else if (pointerPosition.X > 50)
                {
                    nearBasePosition = nearBasePosition + bounds.Width / 2;
                    farBasePosition = farBasePosition + bounds.Width / 2;
                }
            }
            else if (pointerPosition.X > pointerPosition.Y && pointerPosition.X > 100 - pointerPosition.Y)
            {
                // The right and left branches use Height and the pointer's Y the same way the top
                // and bottom ones use Width and X.
                side = Side.Right;
                nearBasePosition = TriangleBasePosition * bounds.Height / 400;
                farBasePosition = (bounds.Height / 2) - nearBasePosition;
                if (pointerPosition.Y > 50 - basePositionInterval && pointerPosition.Y < 50 + basePositionInterval)
                {
                    nearBasePosition = nearBasePosition + bounds.Height / 4;
                    farBasePosition = farBasePosition + bounds.Height / 4;
                }
                else if (pointerPosition.Y > 50)
                {
                    farBasePosition = farBasePosition + bounds.Height / 2;
                    nearBasePosition = nearBasePosition + bounds.Height / 2;
                }
            }
            else if (pointerPosition.X > pointerPosition.Y && pointerPosition.X <= 100 - pointerPosition.Y)
            {
                side = Side.Top;
                nearBasePosition = TriangleBasePosition * bounds.Width / 400;
                farBasePosition = (bounds.Width / 2) - nearBasePosition;
                if (pointerPosition.X > 50 - basePositionInterval && pointerPosition.X < 50 + basePositionInterval)
                {
                    nearBasePosition = nearBasePosition + bounds.Width / 4;
                    farBasePosition = farBasePosition + bounds.Width / 4;
                }
                else if (pointerPosition.X > 50)
                {
                    nearBasePosition = nearBasePosition + bounds.Width / 2;
                    farBasePosition = farBasePosition + bounds.Width / 2;
                }
            }
            else if (pointerPosition.X <= pointerPosition.Y && pointerPosition.X < 100 - pointerPosition.Y)
            {
                side = Side.Left;
                nearBasePosition = TriangleBasePosition * bounds.Height / 400;
                farBasePosition = (bounds.Height / 2) - nearBasePosition;
                if (pointerPosition.Y > 50 - basePositionInterval && pointerPosition.Y < 50 + basePositionInterval)
                {
                    nearBasePosition = nearBasePosition + bounds.Height / 4;
                    farBasePosition = farBasePosition + bounds.Height / 4;
                }
                else if (pointerPosition.Y > 50)
                {
                    farBasePosition = farBasePosition + bounds.Height / 2;
                    nearBasePosition = nearBasePosition + bounds.Height / 2;
                }
            }

            float nearSmallerRadius, farSmallerRadius;

            var pointerAbsolutePosition = DialogPointerPosition;
            // Converts percent to units of Size from the bounds origin: (40,150) on a 200x100 form
            // gives (80,150) past that origin.
            var relativePointerPosition = new PointF(bounds.X + pointerAbsolutePosition.X / 100 * this.Size.Width, bounds.Y + DialogPointerPosition.Y / 100 * this.Size.Height);

            // A corner whose arc box would reach past the base start is shrunk to twice that
            // distance, so its arc ends exactly at the base. For example, near 5 with cornerRadius
            // 20 gives 10.
            nearSmallerRadius = nearBasePosition * 2 < cornerRadius ? nearBasePosition * 2 : cornerRadius;
            // The far end works the same way. On a 200-wide edge with cornerRadius 20, a far base
            // at 190 keeps 20, because 190 is not above 190. TriangleBasePosition 0 with pointer X
            // 70 gives far 200 and a radius of 0, which is a square corner.
            farSmallerRadius = farBasePosition > bounds.Width - cornerRadius / 2 ? (bounds.Width - farBasePosition) * 2 : cornerRadius;

            // The far check above is measured against Width, so side edges are redone against
            // Height. The near radius needs no redo, since it depends only on the distance from
            // the edge start.
            if (side == Side.Left || side == Side.Right)
            {
                if ((farBasePosition > bounds.Height - cornerRadius / 2))
                    farSmallerRadius = (bounds.Height - farBasePosition) * 2;
                else
                    farSmallerRadius = cornerRadius;
            }

            // All four helpers get the arguments in the same order. The top and right helpers
            // declare the two radii in the opposite order.
            switch (side)
            {
                case Side.Left:
                    return CreateGfxPathHelper_Left(bounds, cornerRadius, nearSmallerRadius, farSmallerRadius,
                        nearBasePosition, farBasePosition, relativePointerPosition);
                case Side.Top:
                    return CreateGfxPathHelper_Top(bounds, cornerRadius, nearSmallerRadius, farSmallerRadius,
                        nearBasePosition, farBasePosition, relativePointerPosition);
                case Side.Right:
                    return CreateGfxPathHelper_Right(bounds, cornerRadius, nearSmallerRadius, farSmallerRadius,
                        nearBasePosition, farBasePosition, relativePointerPosition);
                case Side.Bottom:
                    return CreateGfxPathHelper_Bottom(bounds, cornerRadius, nearSmallerRadius, farSmallerRadius,
                        nearBasePosition, farBasePosition, relativePointerPosition);
            }

            return null;
        }

        /// <summary>
        /// CopyTo fills the inherited state, then the three balloon properties go through their
        /// setters, so the clone raises change notifications. A stored pointer is either outside
        /// the open 0..100 box or on its edge, so the setter's snapping leaves the copied value as
        /// it was.
        /// </summary>
        public override object Clone()
        {
            var clone = new FormDialog();
            clone = (FormDialog)this.CopyTo(clone);

            clone.CornersRoundRadius = this.CornersRoundRadius;
            clone.DialogPointerPosition = this.DialogPointerPosition;
            clone.TriangleBasePosition = this.TriangleBasePosition;
            return clone;
        }

        /// <summary>
        /// Registers three handles after the base ones. Each handle writes through a property
        /// setter, so dragged values get the same clamping and snapping as any other assignment.
        /// </summary>
        protected override void InitializeMarkers(MarkersList markersList)
        {
            base.InitializeMarkers(markersList);

            {
                var marker = new TrackMarker();
                marker.OnPercentChanged += (float percent) =>
                    {
                        CornersRoundRadius = percent;
                    };
                marker.OnDrawingUpdated = m =>
                    {
                        // The track runs along the top edge from 9 to half the smaller side minus
                        // 9. Its percent is fed straight into CornersRoundRadius.
                        var min_size = Math.Min(Size.Width / 2, Size.Height / 2);
                        m.PointStart = new PointF(9, 0);
                        m.PointEnd = new PointF(min_size - 9, 0);
                        m.Percent = CornersRoundRadius;
                    };
                markersList.Add("CornerRadius", marker);

                marker = new TrackMarker();
                marker.OnPercentChanged += (float percent) =>
                    {
                        TriangleBasePosition = percent;
                    };
                marker.OnDrawingUpdated = (m) =>
                    {
                        // Repeats the side and segment choice of CreateGraphicsPath, so the track
                        // sits on the edge that carries the tail. It spans the quarter of that
                        // edge where the near base point can move: 0 to W/4 in the first half, W/4
                        // to W/2 in the middle, and W/2 to 3W/4 in the second half, each with a
                        // 9-unit inset at one end.
                        var pointerPosition = DialogPointerPosition;
                        var basePositionInterval = 5;
                        if (pointerPosition.X <= pointerPosition.Y && pointerPosition.X > 100 - pointerPosition.Y)
                        {
                            if (pointerPosition.X > 50 - basePositionInterval && pointerPosition.X < 50 + basePositionInterval)
                            {
                                m.PointStart = new PointF(Size.Width / 4, Size.Height);
                                m.PointEnd = new PointF((Size.Width / 2) - 9, Size.Height);
                            }
                            else if (pointerPosition.X <= 50)
                            {
                                m.PointStart = new PointF(9, Size.Height);
                                m.PointEnd = new PointF(Size.Width / 4, Size.Height);
                            }
                            else
                            {
                                m.PointStart = new PointF((Size.Width / 2) + 9, Size.Height);
                                m.PointEnd = new PointF((Size.Width / 4) * 3, Size.Height);
                            }
                        }
                        else if (pointerPosition.X > pointerPosition.Y && pointerPosition.X > 100 - pointerPosition.Y)
                        {
                            if (pointerPosition.Y > 50 - basePositionInterval && pointerPosition.Y < 50 + basePositionInterval)
                            {
                                m.PointStart = new PointF(Size.Width, Size.Height / 4);
                                m.PointEnd = new PointF(Size.Width, ((Size.Height / 2) - 9));
                            }
                            else if (pointerPosition.Y <= 50)
                            {
                                m.PointStart = new PointF(Size.Width, 9);
                                m.PointEnd = new PointF(Size.Width, (Size.Height / 4));
                            }
                            else
                            {
                                m.PointStart = new PointF(Size.Width, (Size.Height / 2) + 9);
                                m.PointEnd = new PointF(Size.Width, ((Size.Height / 4) * 3));
                            }
                        }
                        else if (pointerPosition.X > pointerPosition.Y && pointerPosition.X <= 100 - pointerPosition.Y)
                        {
                            if (pointerPosition.X > 50 - basePositionInterval && pointerPosition.X < 50 + basePositionInterval)
                            {
                                m.PointStart = new PointF(Size.Width / 4, 0);
                                m.PointEnd = new PointF((Size.Width / 2) - 9, 0);
                            }
                            else if (pointerPosition.X <= 50)
                            {
                                m.PointStart = new PointF(9, 0);
                                m.PointEnd = new PointF(Size.Width / 4, 0);
                            }
                            else
                            {
                                m.PointStart = new PointF((Size.Width / 2) + 9, 0);
                                m.PointEnd = new PointF((Size.Width / 4) * 3, 0);
                            }
                        }
                        else if (pointerPosition.X <= pointerPosition.Y && pointerPosition.X < 100 - pointerPosition.Y)
                        {
                            if (pointerPosition.Y > 50 - basePositionInterval && pointerPosition.Y < 50 + basePositionInterval)
                            {
                                m.PointStart = new PointF(0, Size.Height / 4);
                                m.PointEnd = new PointF(0, (Size.Height / 2) - 9);
                            }
                            else if (pointerPosition.Y <= 50)
                            {
                                m.PointStart = new PointF(0, 9);
                                m.PointEnd = new PointF(0, (Size.Height / 4));
                            }
                            else
                            {
                                m.PointStart = new PointF(0, (Size.Height / 2) + 9);
                                m.PointEnd = new PointF(0, (Size.Height / 4) * 3);
                            }
                        }
                        // A pointer that matches no branch (X <= Y and X+Y == 100) leaves the
                        // track ends as they were; only Percent is updated.
                        m.Percent = TriangleBasePosition;
                    };
                markersList.Add("TriangleBasePosition", marker);
            }

            {
                var marker = new Marker2D();
                marker.OnPositionChanged += (PointF relativePosition) =>
                {
                    // The handle reports a fraction of the form size, and multiplying by 100 gives
                    // percents. The setter then snaps inside points to an edge: (0.3, 0.2) becomes
                    // (30, 20) and is stored as (30, 0).
                    DialogPointerPosition = new PointF(relativePosition.X * 100, relativePosition.Y * 100);
                };

                marker.UpdateSizeHandler = (m) =>
                {
                    m.Size = this.Size;
                    // Converts the stored percents back to fractions to place the handle.
                    m.RelativePosition = new PointF(DialogPointerPosition.X / 100, DialogPointerPosition.Y / 100);
                };

                markersList.Add("DialogPointerPosition", marker);
            }
        }
    }
}
