using System.Xml.Serialization;
using Branorex.Business.Layout.Actions.Parameters;
using Branorex.Graph;

namespace Branorex.Business.Layout.Style
{
    /// <summary>
    /// Fill of a row or a cell: a colour (with the theme colour name it came from) and its
    /// transparency.
    /// </summary>
    [XmlRoot("Background")]
    public sealed class Background : StyleProperty
    {
        private ArtColor color;
        private string colorValue;
        private byte? transparency;

        [XmlElement("Color")]
        public ArtColor Color
        {
            get { return this.color; }
            set { this.SetColorProperty(LayoutProperty.Color, ref this.color, value); }
        }

        [XmlElement("ColorValue")]
        public string ColorValue
        {
            get { return this.colorValue; }
            set { this.SetStringProperty(LayoutProperty.ColorValue, ref this.colorValue, value); }
        }

        [XmlElement("Transparency")]
        public byte? Transparency
        {
            get { return this.transparency; }
            set
            {
                if (this.transparency != value)
                {
                    byte? oldValue = this.transparency;
                    this.transparency = value;
                    this.OnPropertyChanged(LayoutProperty.Transparency, oldValue, value);
                }
            }
        }

        public void SetColor(ColorParameter parameter)
        {
            this.Color = parameter.Color;
            this.ColorValue = parameter.Value;
        }

        public void SetTransparency(byte? value)
        {
            this.Transparency = value;
        }

        public override StyleProperty Clone()
        {
            var result = new Background();
            if (this.Color != null)
                result.Color = (ArtColor)this.Color.Clone();
            result.ColorValue = this.ColorValue;
            result.Transparency = this.Transparency;
            this.Clone(result);
            return result;
        }
    }
}
