/*
 * Defines a Text glyph that implements IText by keeping its content in a private field exposed
 * through Value.
 */
namespace Branorex.Business.Document.Controls
{
    public sealed class Text : Glyph, IText
    {
        /// <summary>
        /// Stays null until Value is set, and the setter stores any string unchecked, including
        /// null.
        /// </summary>
        private string text;
        public Text(Business.Document.Document document)
            : base(document, "Text")
        {
        }

        public string Value
        {
            get {return text; }
            set { text = value; }
        }
    }
}
