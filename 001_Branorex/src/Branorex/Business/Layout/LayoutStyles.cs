/*
 * Groups the style parts of one row or cell. A part set through its property is unsubscribed when
 * it is replaced and subscribed when it is set. VerticalAlign is a plain value and raises its own
 * change. The constructor fills every part. GetCss joins the declarations of six parts, and Clone
 * builds a new set from a copy of every part.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Branorex.Business.Layout.Style;
using Branorex.Patterns;
using Branorex.Business.Layout.Css;
using BorderStyle = Branorex.Business.Layout.Style.Border.Border;

namespace Branorex.Business.Layout
{
    /// <summary>
    /// The styles of one row or cell. A change in any of them is raised again by these styles.
    /// </summary>
    [XmlRoot("Styles")]
    public sealed class LayoutStyles : PropertyBase
    {
        /// <summary>
        /// BorderStyle is the alias for the Style.Border.Border class, given in the using
        /// directives.
        /// </summary>
        private BorderStyle border;
        private Background background;
        private BorderRadius borderRadius;
        private Margin margin;
        private Padding padding;
        private Spacing spacing;
        private Separator topSeparator;
        private Separator bottomSeparator;
        /// <summary>
        /// The constructor does not set this, so it starts as the enum's default value.
        /// </summary>
        private VAlign verticalAlign;

        public LayoutStyles()
        {
            // Each part is set through its property, so it is subscribed from the start.
            this.Border = new BorderStyle();
            this.Background = new Background();
            this.BorderRadius = new BorderRadius();
            this.Margin = new Margin();
            this.Padding = new Padding();
            this.Spacing = new Spacing();
            this.TopSeparator = new Separator();
            this.BottomSeparator = new Separator();
        }

        [XmlElement("Border")]
        public BorderStyle Border { get { return this.border; } set { this.Set(ref this.border, value); } }

        [XmlElement("Background")]
        public Background Background { get { return this.background; } set { this.Set(ref this.background, value); } }

        [XmlElement("BorderRadius")]
        public BorderRadius BorderRadius { get { return this.borderRadius; } set { this.Set(ref this.borderRadius, value); } }

        [XmlElement("Margin")]
        public Margin Margin { get { return this.margin; } set { this.Set(ref this.margin, value); } }

        [XmlElement("Padding")]
        public Padding Padding { get { return this.padding; } set { this.Set(ref this.padding, value); } }

        [XmlElement("Spacing")]
        public Spacing Spacing { get { return this.spacing; } set { this.Set(ref this.spacing, value); } }

        [XmlElement("TopSeparator")]
        public Separator TopSeparator { get { return this.topSeparator; } set { this.Set(ref this.topSeparator, value); } }

        [XmlElement("BottomSeparator")]
        public Separator BottomSeparator { get { return this.bottomSeparator; } set { this.Set(ref this.bottomSeparator, value); } }

        [XmlElement("VerticalAlign")]
        public VAlign VerticalAlign
        {
            get { return this.verticalAlign; }
            set
            {
                if (this.verticalAlign != value)
                {
                    VAlign oldValue = this.verticalAlign;
                    this.verticalAlign = value;
                    this.OnPropertyChanged(LayoutProperty.VerticalAlign, oldValue, value);
                }
            }
        }

        /// <summary>
        /// True when no style of the item is switched on.
        /// </summary>
        [XmlIgnore]
        public bool IsDisabled
        {
            get
            {
                // All eight parts must be off and the alignment must be None. For example, if only
                // Padding.Enable is true, the result is false.
                return !this.Border.Enable && !this.Background.Enable && !this.BorderRadius.Enable
                    && !this.Margin.Enable && !this.Padding.Enable && !this.Spacing.Enable
                    && !this.TopSeparator.Enable && !this.BottomSeparator.Enable
                    && this.VerticalAlign == VAlign.None;
            }
        }

        /// <summary>
        /// The CSS declarations of the styles that are set (border, background, radius, margin,
        /// padding, spacing); empty when none is.
        /// </summary>
        public string GetCss(CssDefaults defaults)
        {
            var css = new List<string>();
            // The order of this array fixes the output order, from border first to spacing last.
            // Separators and vertical alignment write no CSS here.
            foreach (CssProperty property in new CssProperty[] { this.Border, this.Background, this.BorderRadius, this.Margin, this.Padding, this.Spacing })
            {
                string declarations = property.GetCss(defaults);
                // Empty results are skipped, so no extra spaces appear. If only Border and Padding
                // give declarations, the result is those two in that order, joined by one space.
                // If none do, the result is an empty string.
                if (declarations.Length > 0)
                    css.Add(declarations);
            }
            return string.Join(" ", css.ToArray());
        }

        /// <summary>
        /// Set has no equality check and raises no change itself. Assigning the same part again
        /// unsubscribes it and then subscribes it again.
        /// </summary>
        private void Set<T>(ref T field, T value) where T : StyleProperty
        {
            this.UnsubscribeSubobject(field);
            field = value;
            this.SubscribeSubobject(field, null);
        }

        public LayoutStyles Clone()
        {
            // The initializer runs after the constructor, so the default parts are created and
            // then replaced by clones. As a result, the copy shares no part with this one.
            return new LayoutStyles
            {
                Border = (BorderStyle)this.Border.Clone(),
                Background = (Background)this.Background.Clone(),
                BorderRadius = (BorderRadius)this.BorderRadius.Clone(),
                Margin = (Margin)this.Margin.Clone(),
                Padding = (Padding)this.Padding.Clone(),
                Spacing = (Spacing)this.Spacing.Clone(),
                TopSeparator = (Separator)this.TopSeparator.Clone(),
                BottomSeparator = (Separator)this.BottomSeparator.Clone(),
                VerticalAlign = this.VerticalAlign
            };
        }
    }
}
