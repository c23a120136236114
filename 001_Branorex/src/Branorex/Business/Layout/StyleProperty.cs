/*
 * Base for layout style settings with an on/off switch stored as the XML attribute "Enable".
 * Setters raise the inherited OnPropertyChanged only when a value actually changes, passing old
 * and new values.
 */
using System.Xml.Serialization;
using Branorex.Graph;
using Branorex.Patterns;

namespace Branorex.Business.Layout
{
    public abstract class StyleProperty : PropertyBase
    {
        private bool enable;
        public abstract StyleProperty Clone();

        [XmlAttribute("Enable")]
        public bool Enable
        {
            get
            {
                return enable;
            }
            set
            {
                if (enable != value)
                {
                    // The old value is kept before assigning, so changing false to true reports
                    // false, then true.
                    bool flag = enable;
                    enable = value;
                    OnPropertyChanged(LayoutProperty.Enable, flag, Enable);
                }
            }
        }

        /// <summary>
        /// Copies only Enable; subclasses copy their own fields.
        /// </summary>
        protected void Clone(StyleProperty target)
        {
            target.Enable = Enable;
        }

        protected void SetStringProperty(object property, ref string field, string value)
        {
            // Setting an equal value returns without any notification.
            if (field != value)
            {
                string str = field;
                field = value;
                OnPropertyChanged(property, str, value);
            }
        }

        protected void SetColorProperty(object property, ref ArtColor field, ArtColor value)
        {
            if (field != value)
            {
                ArtColor color = field;
                field = value;
                OnPropertyChanged(property, color, value);
            }
        }
    }
}
