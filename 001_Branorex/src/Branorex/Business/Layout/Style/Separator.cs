/*
 * Describes a line drawn beside a row: a BorderLine, a nullable distance and an edge key naming
 * where that distance applies. Replacing Line swaps the subscription to the new object. Set copies
 * a SeparatorParameter into the existing line and values. Clone deep-copies the line and copies
 * the two values.
 */
using System.Xml.Serialization;
using Branorex.Business.Layout.Actions.Parameters;
using Branorex.Business.Layout.Style.Border;

namespace Branorex.Business.Layout.Style
{
    /// <summary>
    /// A line above or below a row, with its distance from the row on the edges MarginEdge names.
    /// </summary>
    [XmlRoot("Separator")]
    public sealed class Separator : StyleProperty
    {
        private int? margin;
        private string marginEdge;

        private BorderLine line;

        public Separator()
        {
            // Goes through the setter so the initial line is subscribed.
            this.Line = new BorderLine();
        }

        [XmlElement("Line")]
        public BorderLine Line
        {
            get { return this.line; }
            set
            {
                // Detaches the old line so its later edits no longer reach this separator.
                this.UnsubscribeSubobject(this.line);
                this.line = value;
                this.SubscribeSubobject(this.line, null);
            }
        }

        [XmlElement("Margin")]
        public int? Margin
        {
            get { return this.margin; }
            set
            {
                // Lifted comparison: equal values, including both null, raise nothing.
                if (this.margin != value)
                {
                    int? oldValue = this.margin;
                    this.margin = value;
                    this.OnPropertyChanged(LayoutProperty.Margin, oldValue, value);
                }
            }
        }

        [XmlElement("MarginEdge")]
        public string MarginEdge
        {
            get { return this.marginEdge; }
            // A change here is reported under LayoutProperty.Separator rather than its own
            // property id.
            set { this.SetStringProperty(LayoutProperty.Separator, ref this.marginEdge, value); }
        }

        public void Set(SeparatorParameter parameter)
        {
            // Updates the current line in place instead of replacing it, so its subscription stays
            // as is.
            this.Line.Set(parameter.Line);
            this.Margin = parameter.Margin;
            this.MarginEdge = parameter.MarginEdge;
        }

        public override StyleProperty Clone()
        {
            var result = new Separator();
            // The cloned line is assigned through the setter, so the copy subscribes to its own
            // line.
            result.Line = (BorderLine)this.Line.Clone();
            result.Margin = this.Margin;
            result.MarginEdge = this.MarginEdge;
            this.Clone(result);
            return result;
        }
    }
}
