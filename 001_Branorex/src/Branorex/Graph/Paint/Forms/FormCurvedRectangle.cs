using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;

namespace Branorex.Graph.Paint.Forms
{
    /// <summary>
    /// A rectangle whose top and bottom edges bow outwards; <see cref="Curvature"/> is the bow depth in
    /// percent of half the height.
    /// </summary>
    [XmlRoot("formCurvedRectangle")]
    public sealed class FormCurvedRectangle : AbstractForm
    {
        private float _curvature = 20; //%

        [XmlElement("curvature")]
        public float Curvature
        {
            get { return _curvature; }
            set
            {
                value = value < 0 ? 0 : (value > 100 ? 100 : value);
                if (_curvature == value)
                    return;
                float old = _curvature;
                _curvature = value;
                OnPropertyChanged("Curvature", old, _curvature);
            }
        }

        public override GraphicsPath CreateGraphicsPath(PointF position)
        {
            RectangleF bounds = GetBounds(position);
            float depth = bounds.Height / 2f * Curvature / 100f;
            var path = new GraphicsPath();
            path.AddBezier(bounds.Left, bounds.Top + depth, bounds.Left + bounds.Width / 3f, bounds.Top - depth / 3f,
                           bounds.Right - bounds.Width / 3f, bounds.Top - depth / 3f, bounds.Right, bounds.Top + depth);
            path.AddLine(bounds.Right, bounds.Top + depth, bounds.Right, bounds.Bottom - depth);
            path.AddBezier(bounds.Right, bounds.Bottom - depth, bounds.Right - bounds.Width / 3f, bounds.Bottom + depth / 3f,
                           bounds.Left + bounds.Width / 3f, bounds.Bottom + depth / 3f, bounds.Left, bounds.Bottom - depth);
            path.CloseFigure();
            return path;
        }

        public override object Clone()
        {
            var clone = (FormCurvedRectangle)CopyTo(new FormCurvedRectangle());
            clone.Curvature = Curvature;
            return clone;
        }

        protected override void InitializeMarkers(MarkersList markersList)
        {
            base.InitializeMarkers(markersList);
            var marker = new TrackMarker();
            marker.OnPercentChanged += percent => Curvature = percent;
            marker.OnUpdate += m =>
            {
                m.PointStart = new PointF(Size.Width / 2, Size.Height / 2);
                m.PointEnd = new PointF(Size.Width / 2, 0);
                m.Percent = Curvature;
            };
            markersList.Add("Curvature", marker);
        }
    }
}
