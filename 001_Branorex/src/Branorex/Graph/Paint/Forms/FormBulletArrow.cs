using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;

namespace Branorex.Graph.Paint.Forms
{
    /// <summary>
    /// A chevron-like arrow pointing right, with a notch of <see cref="Notch"/> (percent of the width)
    /// cut into its back and a head of <see cref="HeadLength"/> percent.
    /// </summary>
    [XmlRoot("formBulletArrow")]
    public sealed class FormBulletArrow : AbstractForm
    {
        private float _headLength = 30; //%
        private float _notch = 20; //%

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

        [XmlElement("notch")]
        public float Notch
        {
            get { return _notch; }
            set
            {
                value = value < 0 ? 0 : (value > 100 ? 100 : value);
                if (_notch == value)
                    return;
                float old = _notch;
                _notch = value;
                OnPropertyChanged("Notch", old, _notch);
            }
        }

        public override GraphicsPath CreateGraphicsPath(PointF position)
        {
            return FormArrow.CreateArrowPath(GetBounds(position), HeadLength, 100f, Notch);
        }

        public override object Clone()
        {
            var clone = (FormBulletArrow)CopyTo(new FormBulletArrow());
            clone.HeadLength = HeadLength;
            clone.Notch = Notch;
            return clone;
        }

        protected override void InitializeMarkers(MarkersList markersList)
        {
            base.InitializeMarkers(markersList);
            var notch = new TrackMarker();
            notch.OnPercentChanged += percent => Notch = percent;
            notch.OnUpdate += m =>
            {
                m.PointStart = new PointF(0, Size.Height / 2);
                m.PointEnd = new PointF(Size.Width, Size.Height / 2);
                m.Percent = Notch;
            };
            markersList.Add("Notch", notch);
        }
    }
}
