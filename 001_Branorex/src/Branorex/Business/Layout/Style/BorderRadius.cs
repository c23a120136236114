/*
 * Holds one IntProperty radius per corner. The constructor creates all four and subscribes to
 * each. The properties are plain auto-properties, so only the objects made there are subscribed,
 * and Clone copies values into the new instance's own objects rather than replacing them. Set
 * routes a value by a corner key. GetCss writes the four border-*-radius lengths while the
 * property is enabled.
 */
using System.Text;
using System.Xml.Serialization;
using Branorex.Business.Layout.Css;

namespace Branorex.Business.Layout.Style
{
    /// <summary>
    /// Corner radii. A key names the corners a value goes to: all, topleft, topright, bottomleft
    /// or bottomright.
    /// </summary>
    [XmlRoot("BorderRadius")]
    public sealed class BorderRadius : CssProperty
    {
        public BorderRadius()
        {
            this.TopLeft = new IntProperty();
            this.TopRight = new IntProperty();
            this.BottomLeft = new IntProperty();
            this.BottomRight = new IntProperty();
            // Subscribing here is the only place the corners are hooked to this property's change
            // notifications.
            this.SubscribeSubobject(this.TopLeft, null);
            this.SubscribeSubobject(this.TopRight, null);
            this.SubscribeSubobject(this.BottomLeft, null);
            this.SubscribeSubobject(this.BottomRight, null);
        }

        [XmlElement("TopLeft")]
        public IntProperty TopLeft { get; set; }

        [XmlElement("TopRight")]
        public IntProperty TopRight { get; set; }

        [XmlElement("BottomLeft")]
        public IntProperty BottomLeft { get; set; }

        [XmlElement("BottomRight")]
        public IntProperty BottomRight { get; set; }

        public void Set(int? value, string key)
        {
            // A null key means all corners. Matching is by substring after lowercasing, so
            // "TopLeft" hits only "topleft" and not "topright". Any key containing "all" sets
            // every corner.
            string corner = (key ?? "all").ToLowerInvariant();
            bool all = corner.Contains("all");
            if (all || corner.Contains("topleft"))
                this.TopLeft.Value = value;
            if (all || corner.Contains("topright"))
                this.TopRight.Value = value;
            if (all || corner.Contains("bottomleft"))
                this.BottomLeft.Value = value;
            if (all || corner.Contains("bottomright"))
                this.BottomRight.Value = value;
        }

        public override string GetCss(CssDefaults defaults)
        {
            var css = new StringBuilder();
            // When disabled, the result is an empty string.
            if (this.Enable)
            {
                // Corners are emitted clockwise from the top left, with bottom-right before
                // bottom-left.
                AppendCss(css, "border-top-left-radius", GetCssLength(this.TopLeft));
                AppendCss(css, "border-top-right-radius", GetCssLength(this.TopRight));
                AppendCss(css, "border-bottom-right-radius", GetCssLength(this.BottomRight));
                AppendCss(css, "border-bottom-left-radius", GetCssLength(this.BottomLeft));
            }
            return css.ToString();
        }

        public override StyleProperty Clone()
        {
            var result = new BorderRadius();
            // Copies into the objects the new instance already subscribed to, keeping its
            // subscriptions intact.
            Copy(this.TopLeft, result.TopLeft);
            Copy(this.TopRight, result.TopRight);
            Copy(this.BottomLeft, result.BottomLeft);
            Copy(this.BottomRight, result.BottomRight);
            this.Clone(result);
            return result;
        }

        private static void Copy(IntProperty source, IntProperty target)
        {
            // Only Value and Enable are carried over.
            target.Value = source.Value;
            target.Enable = source.Enable;
        }
    }
}
