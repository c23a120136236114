/*
 * Holds one border line's style, width and colour as a CSS property. Set loads all four values
 * from a BorderParameter, GetCss joins the values that are set into a border value, and Clone
 * builds a new line with the same values before handing it to the base Clone overload.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Branorex.Business.Layout.Actions.Parameters;
using Branorex.Business.Operations.CSS;
using Branorex.Graph;
using Branorex.Business.Layout.Css;

namespace Branorex.Business.Layout.Style.Border
{
    [XmlRoot("BorderLine")]
    public sealed class BorderLine : CssProperty
    {
        private ArtColor _color;
        private string _colorValue;
        private BorderLineStyle? _style;
        private int? _width;

        public BorderLine()
        {
            _style = null;
            _width = null;
            _color = null;
        }

        [XmlElement("Style")]
        public BorderLineStyle? Style { get => _style;
            set
            {
                // Equal values, including both null, return here, so OnPropertyChanged is not
                // called.
                if (_style == value)
                {
                    return;
                }

                var oldValue = _style;
                _style = value;
                // The change is reported with the previous value and the new value, which is read
                // back through the getter.
                OnPropertyChanged(LayoutProperty.Style, oldValue, Style);
            }
        }

        [XmlElement("Width")]
        public int? Width { get => _width;
            set
            {
                if (_width != value)
                {
                    var oldValue = _width;
                    _width = value;
                    OnPropertyChanged(LayoutProperty.Width, oldValue, Width);
                }
            }   
        }

        [XmlElement("Color")]
        public ArtColor Color { get => _color;
            set => SetColorProperty(LayoutProperty.Color,ref _color, value);
        }

        [XmlElement("ColorValue")]
        public string ColorValue { get => _colorValue;
            set => SetStringProperty(LayoutProperty.ColorValue,ref _colorValue, value);
        }

        public void Set(BorderParameter border)
        {
            // The colour object and its string value both come from border.Color, going to Color
            // and ColorValue respectively.
            Color = border.Color.Color;
            ColorValue = border.Color.Value;
            Style = border.Style;
            Width = border.Width;
        }

        /// <summary>
        /// The line as the value of a CSS border: its width, style and colour, each where it is
        /// set; empty while the line is off.
        /// </summary>
        public override string GetCss(CssDefaults defaults)
        {
            var parts = new List<string>();
            // Every part also needs Enable, so while it is false the list stays empty and the
            // result is an empty string; with Width 2 and a style member named Dashed, the text
            // starts "2px dashed".
            if (Enable && Width != null)
            {
                parts.Add(Width + "px");
            }
            if (Enable && Style != null)
            {
                parts.Add(Style.Value.ToString().ToLowerInvariant());
            }
            // Only a non-null result from GetCssColor is added, so a missing colour leaves no
            // part.
            string color = Enable ? GetCssColor(ColorValue, Color) : null;
            if (color != null)
            {
                parts.Add(color);
            }
            // Parts are joined with single spaces, so unset parts leave no gap.
            return string.Join(" ", parts.ToArray());
        }

        public override StyleProperty Clone()
        {
            var result = new BorderLine();
            // A null colour is not cloned, and the copy's colour stays null.
            if (Color != null)
            {
                result.Color = (ArtColor) Color.Clone();
            }

            result.ColorValue = ColorValue;
            result.Style = Style;
            result.Width = Width;

            // This runs after the copy's own values are set.
            this.Clone(result);

            return result;
        }
    }
}
