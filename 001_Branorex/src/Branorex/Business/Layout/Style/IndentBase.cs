/*
 * Serves as the shared base of Margin and Padding, holding one IntProperty per side. Every side
 * setter unsubscribes from the old object and subscribes to the new one, so side changes reach the
 * indent. Set routes a value to the sides a key names. GetCss prefixes the four lengths with the
 * lowercased class name. CopyTo gives a subclass's Clone a deep copy of all four sides plus the
 * base state.
 */
using System.Text;
using System.Xml.Serialization;
using Branorex.Patterns;
using Branorex.Business.Layout.Css;

namespace Branorex.Business.Layout.Style
{
    /// <summary>
    /// Four side values of a margin or a padding. A key names the sides a value goes to:
    /// all, left, right, top, bottom, horizontal (left and right) or vertical (top and bottom).
    /// </summary>
    public abstract class IndentBase : CssProperty
    {
        protected IndentBase()
        {
            // Assigning through the setters subscribes each side as it is created.
            this.Left = new IntProperty();
            this.Right = new IntProperty();
            this.Top = new IntProperty();
            this.Bottom = new IntProperty();
        }

        private IntProperty left;
        private IntProperty right;
        private IntProperty top;
        private IntProperty bottom;

        [XmlElement("Left")]
        public IntProperty Left { get { return this.left; } set { this.SetSide(ref this.left, value); } }

        [XmlElement("Right")]
        public IntProperty Right { get { return this.right; } set { this.SetSide(ref this.right, value); } }

        [XmlElement("Top")]
        public IntProperty Top { get { return this.top; } set { this.SetSide(ref this.top, value); } }

        [XmlElement("Bottom")]
        public IntProperty Bottom { get { return this.bottom; } set { this.SetSide(ref this.bottom, value); } }

        private void SetSide(ref IntProperty field, IntProperty value)
        {
            // Detaches the replaced side before storing the new one.
            this.UnsubscribeSubobject(field);
            field = value;
            this.SubscribeSubobject(field, null);
        }

        public void Set(int? value, string key)
        {
            // A null key means all sides. Matching is by substring, so "topleft" sets Top and
            // Left, "horizontal" sets Left and Right, and "vertical" sets Top and Bottom.
            string edge = (key ?? "all").ToLowerInvariant();
            bool all = edge.Contains("all");
            if (all || edge.Contains("left") || edge.Contains("horizontal"))
                this.Left.Value = value;
            if (all || edge.Contains("right") || edge.Contains("horizontal"))
                this.Right.Value = value;
            if (all || edge.Contains("top") || edge.Contains("vertical"))
                this.Top.Value = value;
            if (all || edge.Contains("bottom") || edge.Contains("vertical"))
                this.Bottom.Value = value;
        }

        /// <summary>
        /// The sides as the CSS property of the class's name ("margin" or "padding").
        /// </summary>
        public override string GetCss(CssDefaults defaults)
        {
            var css = new StringBuilder();
            // When disabled, the result is an empty string.
            if (this.Enable)
            {
                // The CSS name comes from the runtime type. For example, Margin gives
                // "margin-top", "margin-right" and so on, so a renamed subclass changes the
                // emitted property names.
                string name = this.GetType().Name.ToLowerInvariant();
                AppendCss(css, name + "-top", GetCssLength(this.Top));
                AppendCss(css, name + "-right", GetCssLength(this.Right));
                AppendCss(css, name + "-bottom", GetCssLength(this.Bottom));
                AppendCss(css, name + "-left", GetCssLength(this.Left));
            }
            return css.ToString();
        }

        protected void CopyTo(IndentBase target)
        {
            // Each side is cloned and assigned through the setter, so the target subscribes to its
            // own copies.
            target.Left = (IntProperty)this.Left.Clone();
            target.Right = (IntProperty)this.Right.Clone();
            target.Top = (IntProperty)this.Top.Clone();
            target.Bottom = (IntProperty)this.Bottom.Clone();
            // Finishes with the base overload, which copies the state the base class owns.
            this.Clone(target);
        }
    }
}
