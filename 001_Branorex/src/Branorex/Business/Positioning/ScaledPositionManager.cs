/*
 * Wraps a PositionManager and presents its area, object size and object position multiplied by one
 * uniform factor. The factor is fixed at construction so the whole managed area fits inside the
 * given width and height without distortion. Getters read the underlying manager on every call,
 * and the ObjectPosition setter divides by the factor and writes back to it, so both views share
 * one state.
 */
using System;
using System.Drawing;

namespace Branorex.Business.Positioning
{
    public sealed class ScaledPositionManager
    {
        private readonly PositionManager positionManager;

        private int radius;

        /// <summary>
        /// Chains to the other constructor first so scale is set; radius is kept in unscaled units
        /// and only multiplied when Radius is read.
        /// </summary>
        public ScaledPositionManager(PositionManager manager, float width, float height, int radius) : this(manager, width, height)
        {
            this.radius = radius;
        }

        private readonly double scale = 1.0;

        public ScaledPositionManager(PositionManager manager, float width, float height)
        {
            positionManager = manager;
            // Smaller ratio wins, e.g. manager 800x600 into 400x400 gives min(0.5, 0.667) = 0.5.
            scale = Math.Min(width / manager.Width, height / manager.Height);
        }

        public double Width
        {
            get
            {
                return positionManager.Width * Scale;
            }
        }

        public double Height
        {
            get
            {
                return positionManager.Height * Scale;
            }
        }

        public double Radius
        {
            get
            {
                return radius * Scale;
            }
        }

        public double ObjectScale
        {
            get
            {
                return positionManager.ObjectScale;
            }
            set
            {
                // Passed through unscaled; only lengths and positions are multiplied by Scale.
                positionManager.ObjectScale = value;
            }
        }

        public double ObjectWidth
        {
            get
            {
                return positionManager.ObjectWidth * Scale;
            }
        }

        public double ObjectHeight
        {
            get
            {
                return positionManager.ObjectHeight * Scale;
            }
        }

        public RectangleF ObjectRegion
        {
            get
            {
                return new RectangleF(ObjectPosition, new SizeF(Convert.ToSingle(ObjectWidth), Convert.ToSingle(ObjectHeight)));
            }
        }

        public Rectangle ObjectRegionGui
        {
            get
            {
                // Convert.ToInt32 rounds to nearest, with halves going to the even integer.
                return new Rectangle(ObjectPositionGui, new Size(Convert.ToInt32(ObjectWidth), Convert.ToInt32(ObjectHeight)));
            }
        }

        public Point ObjectPositionGui
        {
            get
            {
                int x;
                int y;

                PointF objectPosition = ObjectPosition;

                // Rounding the right edge and subtracting the rounded width keeps the integer
                // right edge on the rounded float edge, e.g. x 10.4, width 20.3 gives 31 - 20 =
                // 11.
                x = Convert.ToInt32(objectPosition.X + ObjectWidth) - Convert.ToInt32(ObjectWidth);
                y = Convert.ToInt32(ObjectPosition.Y + ObjectHeight) - Convert.ToInt32(ObjectHeight);

                return new Point(x, y);
            }
        }


        public PointF ObjectPosition
        {
            get
            {
                float x;
                float y;

                PointF objectPosition = positionManager.ObjectPosition;

                x = Convert.ToSingle(objectPosition.X * Scale);
                y = Convert.ToSingle(positionManager.ObjectPosition.Y * Scale);

                return new PointF(x, y);
            }
            set
            {
                // Inverse of the getter, so a value read and written back lands at the same
                // unscaled position up to float precision.
                positionManager.ObjectPosition = new PointF(Convert.ToSingle(value.X / Scale), Convert.ToSingle(value.Y / Scale));
            }
        }

        public PointF ObjectCenterPosition
        {
            get
            {
                PointF objectPosition = ObjectPosition;
                return new PointF(Convert.ToSingle(objectPosition.X + (ObjectWidth / 2.0)), Convert.ToSingle(ObjectPosition.Y + (ObjectHeight / 2.0)));
            }
        }

        public double Scale
        {
            get
            {
                return scale;
            }
        }
    }
}
