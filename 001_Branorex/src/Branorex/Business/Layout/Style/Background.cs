/*
 * Stores the fill of a row or cell as a colour, the theme colour name it came from and a nullable
 * transparency. A Transparency change raises OnPropertyChanged only when the value really differs,
 * while the colour and its name go through the base's typed setters. SetColor takes both from one
 * ColorParameter. GetCss turns them into a background-color declaration, using an rgba() form when
 * a transparency above zero is set. Clone copies the three values into a new instance and then
 * hands it to the base overload to finish.
 */
using System;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using Branorex.Business.Layout.Actions.Parameters;
using Branorex.Graph;
using Branorex.Business.Layout.Css;

namespace Branorex.Business.Layout.Style
{
    /// <summary>
    /// Fill of a row or a cell: a colour (with the theme colour name it came from) and its
    /// transparency.
    /// </summary>
    [XmlRoot("Background")]
    public sealed class Background : CssProperty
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
                // Lifted comparison: equal values, including both null, raise no notification.
                if (this.transparency != value)
                {
                    // The old value is kept so the notification can carry both old and new.
                    byte? oldValue = this.transparency;
                    this.transparency = value;
                    this.OnPropertyChanged(LayoutProperty.Transparency, oldValue, value);
                }
            }
        }

        public void SetColor(ColorParameter parameter)
        {
            this.Color = parameter.Color;
            // The name is assigned after the colour, so the two change one after the other, each
            // through its own setter.
            this.ColorValue = parameter.Value;
        }

        public void SetTransparency(byte? value)
        {
            this.Transparency = value;
        }

        /// <summary>
        /// The colour as the background colour, with the transparency (in percent) as its alpha.
        /// </summary>
        public override string GetCss(CssDefaults defaults)
        {
            var css = new StringBuilder();
            // A disabled property yields a null colour here, whatever Color and ColorValue hold.
            string color = this.Enable ? GetCssColor(this.ColorValue, this.Color) : null;
            ArtColor rgb = ArtColor.FromString(color);
            // With a null Transparency the lifted comparison is false, so null and 0 both keep the
            // plain colour.
            if (rgb != null && this.Transparency > 0)
            {
                // Transparency is a percentage turned into an alpha, and values above 100 are
                // clamped. For example, 30 gives (100 - 30) / 100.0 = 0.7, and 150 gives 0. The
                // invariant culture keeps the decimal point a dot.
                color = string.Format(CultureInfo.InvariantCulture, "rgba({0}, {1}, {2}, {3})", rgb.R, rgb.G, rgb.B, (100 - Math.Min((int)this.Transparency, 100)) / 100.0);
            }
            AppendCss(css, "background-color", color);
            return css.ToString();
        }

        public override StyleProperty Clone()
        {
            var result = new Background();
            // A null Color stays null in the copy; otherwise the copy gets its own ArtColor
            // instead of sharing this one.
            if (this.Color != null)
                result.Color = (ArtColor)this.Color.Clone();
            result.ColorValue = this.ColorValue;
            result.Transparency = this.Transparency;
            // The base overload fills in the state the base class owns on the copy.
            this.Clone(result);
            return result;
        }
    }
}
