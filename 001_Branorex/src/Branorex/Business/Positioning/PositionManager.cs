using System;
using System.Drawing;

namespace Branorex.Business.Positioning
{
    /// <summary>
    /// Places an object (a logo, a picture) of a given size in an area (the header): its top-left
    /// position and its scale, kept between <see cref="MinScale"/> and <see cref="MaxScale"/>.
    /// Subclasses add their own placing rules in <see cref="ApplyScale"/>.
    /// </summary>
    public abstract class PositionManager
    {
        protected const double Epsilon = 0.0001;

        /// <summary>
        /// The top-left corner of the object in the area.
        /// </summary>
        protected PointF ObjectLocation;

        protected PositionManager(SizeF size, SizeF objectSize, double minScale, double maxScale)
        {
            Size = size;
            ObjectSize = objectSize;
            BaseObjectSize = objectSize;
            MinScale = minScale;
            MaxScale = maxScale;
            CurrentScale = 1;
        }

        /// <summary>
        /// Raised after the position or the scale changed.
        /// </summary>
        public event EventHandler Changed;

        public SizeF Size { get; private set; }

        public float Width
        {
            get { return Size.Width; }
        }

        public float Height
        {
            get { return Size.Height; }
        }

        /// <summary>
        /// The object's own (unscaled) size.
        /// </summary>
        public SizeF ObjectSize { get; protected set; }

        /// <summary>
        /// The object size the manager was made with.
        /// </summary>
        public SizeF BaseObjectSize { get; private set; }

        public double ObjectWidth
        {
            get { return ObjectSize.Width * CurrentScale; }
        }

        public double ObjectHeight
        {
            get { return ObjectSize.Height * CurrentScale; }
        }

        public double MinScale { get; set; }

        public double MaxScale { get; set; }

        public double CurrentScale { get; private set; }

        /// <summary>
        /// True once a scale was set through <see cref="ObjectScale"/>.
        /// </summary>
        public bool ScaleAssigned { get; private set; }

        public double ObjectScale
        {
            get { return CurrentScale; }
            set
            {
                ScaleAssigned = true;
                ApplyScale(value, ObjectLocation);
            }
        }

        public PointF ObjectPosition
        {
            get { return ObjectLocation; }
            set { ApplyScale(CurrentScale, value); }
        }

        /// <summary>
        /// Sets the scale, clamped to [<see cref="MinScale"/>, <see cref="MaxScale"/>], and the position.
        /// </summary>
        protected virtual void ApplyScale(double scale, PointF position)
        {
            CurrentScale = Math.Max(MinScale, Math.Min(MaxScale, scale));
            ObjectLocation = position;
            var handler = Changed;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
