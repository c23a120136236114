using System.Text;
using System.Xml.Serialization;
using Branorex.Business.Layout.Css;

namespace Branorex.Business.Layout.Style
{
    /// <summary>
    /// Space between the cells of a row (horizontal) and between rows (vertical).
    /// </summary>
    [XmlRoot("Spacing")]
    public sealed class Spacing : CssProperty
    {
        public Spacing()
        {
            this.Horizontal = new IntProperty();
            this.Vertical = new IntProperty();
            this.SubscribeSubobject(this.Horizontal, null);
            this.SubscribeSubobject(this.Vertical, null);
        }

        [XmlElement("Horizontal")]
        public IntProperty Horizontal { get; set; }

        [XmlElement("Vertical")]
        public IntProperty Vertical { get; set; }

        /// <summary>
        /// The key names the direction: horizontal, vertical or all.
        /// </summary>
        public void Set(int? value, string key)
        {
            string edge = (key ?? "all").ToLowerInvariant();
            if (edge.Contains("all") || edge.Contains("horizontal"))
                this.Horizontal.Value = value;
            if (edge.Contains("all") || edge.Contains("vertical"))
                this.Vertical.Value = value;
        }

        /// <summary>
        /// The gaps between the cells (columns) and between the rows of the item's layout.
        /// </summary>
        public override string GetCss(CssDefaults defaults)
        {
            var css = new StringBuilder();
            if (this.Enable)
            {
                AppendCss(css, "column-gap", GetCssLength(this.Horizontal));
                AppendCss(css, "row-gap", GetCssLength(this.Vertical));
            }
            return css.ToString();
        }

        public override StyleProperty Clone()
        {
            var result = new Spacing();
            result.Horizontal.Value = this.Horizontal.Value;
            result.Horizontal.Enable = this.Horizontal.Enable;
            result.Vertical.Value = this.Vertical.Value;
            result.Vertical.Enable = this.Vertical.Enable;
            this.Clone(result);
            return result;
        }
    }
}
