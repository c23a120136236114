using System;
using System.Drawing;

namespace Branorex.Graph.Paint.Forms
{
    /// <summary>
    /// A drag handle that runs along a straight track from <see cref="PointStart"/> to
    /// <see cref="PointEnd"/>; its place on the track is <see cref="Percent"/> (0-100). Dragging it
    /// projects the mouse onto the track and reports the new percent through <see cref="OnPercentChanged"/>.
    /// </summary>
    public class TrackMarker : Marker
    {
        private float _percent;
        private bool _updating;

        public delegate void PercentChangedHandler(float percent);

        public delegate void UpdateHandler(TrackMarker marker);

        /// <summary>
        /// Raised when the percent changes other than while the marker is being updated from its form.
        /// </summary>
        public event PercentChangedHandler OnPercentChanged;

        /// <summary>
        /// Asks the form to set the track and the percent from its properties.
        /// </summary>
        public event UpdateHandler OnUpdate;

        /// <summary>
        /// Like <see cref="OnUpdate"/>, for the forms that place their track while drawing.
        /// </summary>
        public UpdateHandler OnDrawingUpdated;

        public PointF PointStart { get; set; }

        public PointF PointEnd { get; set; }

        public float Percent
        {
            get { return _percent; }
            set
            {
                value = Math.Max(0f, Math.Min(100f, value));
                if (Math.Abs(_percent - value) < float.Epsilon)
                {
                    return;
                }
                _percent = value;
                if (!_updating && OnPercentChanged != null)
                {
                    OnPercentChanged(value);
                }
            }
        }

        /// <summary>
        /// The point at <see cref="Percent"/> of the way from start to end.
        /// </summary>
        public override PointF Position
        {
            get
            {
                return new PointF(PointStart.X + (PointEnd.X - PointStart.X) * _percent / 100f,
                                  PointStart.Y + (PointEnd.Y - PointStart.Y) * _percent / 100f);
            }
            set { ApplyMove(value); }
        }

        public override void Update()
        {
            _updating = true;
            try
            {
                if (OnUpdate != null)
                {
                    OnUpdate(this);
                }
                if (OnDrawingUpdated != null)
                {
                    OnDrawingUpdated(this);
                }
            }
            finally
            {
                _updating = false;
            }
        }

        /// <summary>
        /// Moves the marker to the point of the track nearest to <paramref name="position"/>.
        /// </summary>
        protected override void ApplyMove(PointF position)
        {
            float dx = PointEnd.X - PointStart.X, dy = PointEnd.Y - PointStart.Y;
            float length = dx * dx + dy * dy;
            if (length < float.Epsilon)
            {
                return;
            }
            float t = ((position.X - PointStart.X) * dx + (position.Y - PointStart.Y) * dy) / length;
            Percent = t * 100f;
        }
    }
}
