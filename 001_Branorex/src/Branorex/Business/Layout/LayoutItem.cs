using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Branorex.Patterns;

namespace Branorex.Business.Layout
{
    /// <summary>
    /// A row or a cell of a content layout. An item with a nested Layout is a branch; one with
    /// no Layout is a leaf that holds content.
    /// </summary>
    public abstract class LayoutItem : PropertyBase
    {
        private string id = Guid.NewGuid().ToString("N");
        private LayoutStyles styles;

        protected LayoutItem()
        {
            this.Styles = new LayoutStyles();
            this.CustomStyles = new List<CssProperty>();
        }

        [XmlAttribute("Id")]
        public string Id
        {
            get { return this.id; }
            set
            {
                if (this.id != value)
                {
                    string oldValue = this.id;
                    this.id = value;
                    this.OnPropertyChanged(LayoutProperty.Id, oldValue, value);
                }
            }
        }

        /// <summary>
        /// The nested layout; null for a leaf.
        /// </summary>
        [XmlIgnore]
        public ILayout Layout { get; set; }

        /// <summary>
        /// Layout under its element name, for XML.
        /// </summary>
        [XmlElement("RowLayout", typeof(RowLayout))]
        [XmlElement("ColumnLayout", typeof(ColumnLayout))]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public object LayoutXml
        {
            get { return this.Layout; }
            set { this.Layout = (ILayout)value; }
        }

        /// <summary>
        /// The layout that holds this item.
        /// </summary>
        [XmlIgnore]
        public ILayout Parent { get; set; }

        [XmlElement("Styles")]
        public LayoutStyles Styles
        {
            get { return this.styles; }
            set
            {
                if (this.styles == value)
                    return;
                this.UnsubscribeSubobject(this.styles);
                LayoutStyles oldValue = this.styles;
                this.styles = value;
                this.SubscribeSubobject(this.styles, null);
                this.OnPropertyChanged(LayoutProperty.Styles, oldValue, value);
            }
        }

        [XmlIgnore]
        public List<CssProperty> CustomStyles { get; private set; }

        public abstract LayoutItem Clone();

        /// <summary>
        /// Copies this item's styles onto other and, with withLayout, a deep copy of its nested
        /// layout too; returns other.
        /// </summary>
        public LayoutItem Clone(LayoutItem other, bool withLayout)
        {
            other.Styles = this.Styles.Clone();
            other.CustomStyles.Clear();
            other.CustomStyles.AddRange(this.CustomStyles);
            if (withLayout)
            {
                other.Layout = this.Layout == null ? null : this.Layout.Clone();
            }
            return other;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.Layout != null)
                    this.Layout.Dispose();
                if (this.styles != null)
                    this.styles.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
