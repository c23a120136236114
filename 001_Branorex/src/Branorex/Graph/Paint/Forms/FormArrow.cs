using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;

namespace Branorex.Graph.Paint.Forms
{
    /// <summary>
    /// An arrow pointing right: a shaft of <see cref="ShaftWidth"/> (percent of the height) and a head
    /// of <see cref="HeadLength"/> (percent of the width).
    /// </summary>
    [XmlRoot("formArrow")]
    public sealed class FormArrow : AbstractForm
    {
        private float _headLength = 40; //%
        private float _shaftWidth = 50; //%

        [XmlElement("headLength")]
        public float HeadLength
        {
            get { return _headLength; }
            set
            {
                value = value < 0 ? 0 : (value > 100 ? 100 : value);
                if (_headLength == value)
                    return;
                float old = _headLength;
                _headLength = value;
                OnPropertyChanged("HeadLength", old, _headLength);
            }
        }

        [XmlElement("shaftWidth")]
        public float ShaftWidth
        {
            get { return _shaftWidth; }
            set
            {
                value = value < 0 ? 0 : (value > 100 ? 100 : value);
                if (_shaftWidth == value)
                    return;
                float old = _shaftWidth;
                _shaftWidth = value;
                OnPropertyChanged("ShaftWidth", old, _shaftWidth);
            }
        }

        public override GraphicsPath CreateGraphicsPath(PointF position)
        {
            return CreateArrowPath(GetBounds(position), HeadLength, ShaftWidth, 0f);
        }

        public override object Clone()
        {
            var clone = (FormArrow)CopyTo(new FormArrow());
            clone.HeadLength = HeadLength;
            clone.ShaftWidth = ShaftWidth;
            return clone;
        }

        /// <summary>
        /// The arrow outline; a tail notch of <paramref name="notch"/> percent of the width cuts into the
        /// back of the shaft.
        /// </summary>
        internal static GraphicsPath CreateArrowPath(RectangleF bounds, float headLength, float shaftWidth, float notch)
        {
            float head = bounds.Width * headLength / 100f;
            float half = bounds.Height * shaftWidth / 200f;
            float middle = bounds.Top + bounds.Height / 2f;
            float neck = bounds.Right - head;
            var path = new GraphicsPath();
            path.AddPolygon(new[]
                                {
                                    new PointF(bounds.Left, middle - half), new PointF(neck, middle - half),
                                    new PointF(neck, bounds.Top), new PointF(bounds.Right, middle),
                                    new PointF(neck, bounds.Bottom), new PointF(neck, middle + half),
                                    new PointF(bounds.Left, middle + half),
                                    new PointF(bounds.Left + bounds.Width * notch / 100f, middle)
                                });
            return path;
        }

        protected override void InitializeMarkers(MarkersList markersList)
        {
            base.InitializeMarkers(markersList);
            var head = new TrackMarker();
            head.OnPercentChanged += percent => HeadLength = percent;
            head.OnUpdate += m =>
            {
                m.PointStart = new PointF(Size.Width, 0);
                m.PointEnd = new PointF(0, 0);
                m.Percent = HeadLength;
            };
            markersList.Add("HeadLength", head);

            var shaft = new TrackMarker();
            shaft.OnPercentChanged += percent => ShaftWidth = percent;
            shaft.OnUpdate += m =>
            {
                m.PointStart = new PointF(9, Size.Height / 2);
                m.PointEnd = new PointF(9, 0);
                m.Percent = ShaftWidth;
            };
            markersList.Add("ShaftWidth", shaft);
        }
    }
}
