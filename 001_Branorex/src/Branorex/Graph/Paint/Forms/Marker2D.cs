/*
 * Implements a marker whose location is stored as fractions of a size and turned back into
 * absolute coordinates on read. A move passed through NotifyMove is divided by the current size
 * and stored as RelativePosition, which raises OnPositionChanged when the fraction actually
 * changes. Update does not compute anything itself; it asks the external UpdateSizeHandler to
 * refresh the marker, for example by setting Size. Because Position is derived from Size and
 * RelativePosition, the size should be set before moves are applied or positions read.
 */
using System.Drawing;

namespace Branorex.Graph.Paint.Forms
{
    internal sealed class Marker2D : Marker
    {
        private PointF relativePosition;
        private SizeF size;

#pragma warning disable 649
        /// <summary>
        /// Optional callback invoked by Update with this marker; when unset, Update does nothing.
        /// </summary>
        public OnUpdateSizePrototype UpdateSizeHandler;
#pragma warning restore 649
        private OnPositionChangedPrototype onPositionChanged;

        public event OnPositionChangedPrototype OnPositionChanged
        {
            add
            {
                OnPositionChangedPrototype prototype;
                OnPositionChangedPrototype prototype2 = this.onPositionChanged;
                do
                {
                    prototype = prototype2;
                    OnPositionChangedPrototype prototype3 = prototype + value;
                    prototype2 = System.Threading.Interlocked.CompareExchange<OnPositionChangedPrototype>(ref this.onPositionChanged, prototype3, prototype);
                }
                while (prototype2 != prototype);
            }
            remove
            {
                OnPositionChangedPrototype prototype;
                OnPositionChangedPrototype prototype2 = this.onPositionChanged;
                do
                {
                    prototype = prototype2;
                    OnPositionChangedPrototype prototype3 = prototype - value;
                    prototype2 = System.Threading.Interlocked.CompareExchange<OnPositionChangedPrototype>(ref this.onPositionChanged, prototype3, prototype);
                }
                while (prototype2 != prototype);
            }
        }

        /// <summary>
        /// Only a different value is stored and announced, so setting the same fraction twice
        /// raises the event once.
        /// </summary>
        public PointF RelativePosition
        {
            set
            {
                if (this.relativePosition != value)
                {
                    this.relativePosition = value;
                    if (this.onPositionChanged != null)
                    {
                        this.onPositionChanged(this.relativePosition);
                    }
                }
            }
            get
            {
                return this.relativePosition;
            }
        }

        public SizeF Size
        {
            get
            {
                return this.size;
            }
            set
            {
                this.size = value;
            }
        }

        /// <summary>
        /// Only the getter is overridden, so assigning Position writes the inherited base field,
        /// which this getter never reads. Example: size 200x100 with relative (0.25, 0.5) yields
        /// (50, 50).
        /// </summary>
        public override PointF Position
        {
            get
            {
                return new PointF(this.size.Width * this.relativePosition.X, this.size.Height * this.relativePosition.Y);
            }
        }

        #region Nested type: OnPositionChangedPrototype

        public delegate void OnPositionChangedPrototype(PointF percent);

        #endregion

        #region Nested type: OnUpdateSizePrototype

        public delegate void OnUpdateSizePrototype(Marker2D tm);

        #endregion

        /// <summary>
        /// Converts an absolute point into fractions of the size, the inverse of the Position
        /// getter: (50, 50) over 200x100 gives (0.25, 0.5). A zero width or height gives infinite
        /// or NaN fractions under float division rather than an exception.
        /// </summary>
        protected override void ApplyMove(PointF position)
        {
            PointF percent = new PointF(position.X / this.size.Width, position.Y / this.size.Height);
            RelativePosition = percent;
        }

        public override void Update()
        {
            if (this.UpdateSizeHandler != null)
            {
                this.UpdateSizeHandler(this);
            }
        }
    }
}
