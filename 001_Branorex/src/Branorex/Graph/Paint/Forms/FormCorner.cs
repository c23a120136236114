using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;

namespace Branorex.Graph.Paint.Forms
{
    /// <summary>
    /// An L-shaped corner piece: a vertical and a horizontal bar joined at the top-left;
    /// <see cref="Thickness"/> is the bar width in percent of the smaller side.
    /// </summary>
    [XmlRoot("formCorner")]
    public sealed class FormCorner : AbstractForm
    {
        private float _thickness = 30; //%

        [XmlElement("thickness")]
        public float Thickness
        {
            get { return _thickness; }
            set
            {
                value = value < 0 ? 0 : (value > 100 ? 100 : value);
                if (_thickness == value)
                    return;
                float old = _thickness;
                _thickness = value;
                OnPropertyChanged("Thickness", old, _thickness);
            }
        }

        public override GraphicsPath CreateGraphicsPath(PointF position)
        {
            RectangleF bounds = GetBounds(position);
            float t = System.Math.Min(bounds.Width, bounds.Height) * Thickness / 100f;
            var path = new GraphicsPath();
            path.AddPolygon(new[]
                                {
                                    new PointF(bounds.Left, bounds.Top), new PointF(bounds.Right, bounds.Top),
                                    new PointF(bounds.Right, bounds.Top + t), new PointF(bounds.Left + t, bounds.Top + t),
                                    new PointF(bounds.Left + t, bounds.Bottom), new PointF(bounds.Left, bounds.Bottom)
                                });
            return path;
        }

        public override object Clone()
        {
            var clone = (FormCorner)CopyTo(new FormCorner());
            clone.Thickness = Thickness;
            return clone;
        }

        protected override void InitializeMarkers(MarkersList markersList)
        {
            base.InitializeMarkers(markersList);
            var marker = new TrackMarker();
            marker.OnPercentChanged += percent => Thickness = percent;
            marker.OnUpdate += m =>
            {
                float min = System.Math.Min(Size.Width, Size.Height);
                m.PointStart = new PointF(Size.Width, 0);
                m.PointEnd = new PointF(Size.Width, min);
                m.Percent = Thickness;
            };
            markersList.Add("Thickness", marker);
        }
    }
}
