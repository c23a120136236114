using System.Xml.Serialization;

namespace Branorex.Graph.Paint.Layers
{
    /// <summary>
    /// A layer painted in one colour.
    /// </summary>
    [XmlRoot("AbstractColorLayer")]
    public abstract class AbstractColorLayer : AbstractLayer
    {
        private ArtColor _color = new ArtColor(System.Drawing.Color.Black);

        [XmlElement("Color")]
        public ArtColor Color
        {
            get { return _color; }
            set
            {
                if (_color != null && _color.EqualsByArgb(value))
                {
                    return;
                }
                var oldValue = _color;
                _color = value;
                OnPropertyChanged("Color", oldValue, _color);
            }
        }

        /// <summary>
        /// The colour to paint with (black when none is set).
        /// </summary>
        protected System.Drawing.Color PaintColor
        {
            get { return Color != null ? Color.ToColor() : System.Drawing.Color.Black; }
        }

        public override int GetHashCode()
        {
            var hashCode = base.GetHashCode();
            AddToHash(ref hashCode, Color != null ? Color.ToArgb() : 0);
            return hashCode;
        }

        protected void CopyTo(AbstractColorLayer layer)
        {
            base.CopyTo(layer);
            layer.Color = Color != null ? (ArtColor)Color.Clone() : null;
        }
    }
}
