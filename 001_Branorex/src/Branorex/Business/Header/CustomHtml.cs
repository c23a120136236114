/*
 * Holds the user's own text and font on top of a text box. Text raises a change only when it
 * differs. Clone builds a new box, copies the text box settings through the base copy, then copies
 * the text and a separate font.
 */
namespace Branorex.Business.Header
{
    using System.Xml.Serialization;

    /// <summary>
    /// A text box whose content is the user's own text or HTML, in its own font.
    /// </summary>
    [XmlRoot("CustomHtml")]
    public class CustomHtml : Textblock
    {
        private string _text = string.Empty;

        public CustomHtml()
        {
            // A new box starts with a default font, so Font is not null until it is set so.
            Font = new ShapeFont();
        }

        [XmlElement("Text")]
        public string Text
        {
            get { return _text; }
            set
            {
                // An equal value returns here, so setting the same text raises no change.
                if (_text == value)
                {
                    return;
                }
                var oldValue = _text;
                _text = value;
                OnPropertyChanged("Text", oldValue, _text);
            }
        }

        [XmlElement("Font")]
        public ShapeFont Font { get; set; }

        public override object Clone(bool isCopyId)
        {
            var result = new CustomHtml();
            CopyTo(result, isCopyId);
            return result;
        }

        protected void CopyTo(CustomHtml customHtml, bool isCopyId)
        {
            base.CopyTo(customHtml, isCopyId);
            customHtml.Text = Text;
            // The font is cloned, so later changes to the copy's font do not reach this box's
            // font.
            customHtml.Font = Font != null ? (ShapeFont)Font.Clone() : null;
        }
    }
}
