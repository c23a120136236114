/*
 * Holds one BorderLine per side of a row or cell. Each property setter unsubscribes from the line
 * it replaces and subscribes to the new one, so changes inside the current lines reach the Border.
 * Set routes a BorderParameter to the sides an edge key names. GetCss writes border-top,
 * border-right, border-bottom and border-left from each line's own GetCss, but only while the
 * property is enabled. Clone deep-copies every line.
 */
using System.Text;
using System.Xml.Serialization;
using Branorex.Business.Layout.Actions.Parameters;
using Branorex.Business.Layout.Css;

namespace Branorex.Business.Layout.Style.Border
{
    /// <summary>
    /// The four border lines of a row or a cell. An edge key names the lines a parameter goes to:
    /// all, left, right, top, bottom, horizontal (left and right) or vertical (top and bottom).
    /// </summary>
    [XmlRoot("Border")]
    public sealed class Border : CssProperty
    {
        private BorderLine left;
        private BorderLine right;
        private BorderLine top;
        private BorderLine bottom;

        public Border()
        {
            // Goes through the setters rather than the fields, so each new line is subscribed at
            // construction.
            this.Left = new BorderLine();
            this.Right = new BorderLine();
            this.Top = new BorderLine();
            this.Bottom = new BorderLine();
        }

        [XmlElement("Left")]
        public BorderLine Left { get { return this.left; } set { this.SetLine(ref this.left, value); } }

        [XmlElement("Right")]
        public BorderLine Right { get { return this.right; } set { this.SetLine(ref this.right, value); } }

        [XmlElement("Top")]
        public BorderLine Top { get { return this.top; } set { this.SetLine(ref this.top, value); } }

        [XmlElement("Bottom")]
        public BorderLine Bottom { get { return this.bottom; } set { this.SetLine(ref this.bottom, value); } }

        private void SetLine(ref BorderLine field, BorderLine value)
        {
            // Detaches the outgoing line first, so edits to a replaced line no longer reach this
            // Border.
            this.UnsubscribeSubobject(field);
            field = value;
            this.SubscribeSubobject(field, null);
        }

        public void Set(BorderParameter border, string edge)
        {
            // A null edge means all sides. Keys are matched by substring after lowercasing, so
            // "TopLeft" sets both Top and Left. "Horizontal" sets Left and Right, and any key
            // containing "all" sets every side.
            string key = (edge ?? "all").ToLowerInvariant();
            bool all = key.Contains("all");
            if (all || key.Contains("left") || key.Contains("horizontal"))
                this.Left.Set(border);
            if (all || key.Contains("right") || key.Contains("horizontal"))
                this.Right.Set(border);
            if (all || key.Contains("top") || key.Contains("vertical"))
                this.Top.Set(border);
            if (all || key.Contains("bottom") || key.Contains("vertical"))
                this.Bottom.Set(border);
        }

        public override string GetCss(CssDefaults defaults)
        {
            var css = new StringBuilder();
            // When disabled, the result is an empty string.
            if (this.Enable)
            {
                // Sides are emitted in the CSS order top, right, bottom, left.
                AppendCss(css, "border-top", this.Top.GetCss(defaults));
                AppendCss(css, "border-right", this.Right.GetCss(defaults));
                AppendCss(css, "border-bottom", this.Bottom.GetCss(defaults));
                AppendCss(css, "border-left", this.Left.GetCss(defaults));
            }
            return css.ToString();
        }

        public override StyleProperty Clone()
        {
            var result = new Border();
            // Clones are assigned through the setters, so the copy subscribes to its own lines and
            // not to this instance's.
            result.Left = (BorderLine)this.Left.Clone();
            result.Right = (BorderLine)this.Right.Clone();
            result.Top = (BorderLine)this.Top.Clone();
            result.Bottom = (BorderLine)this.Bottom.Clone();
            this.Clone(result);
            return result;
        }
    }
}
