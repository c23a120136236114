using Alsing.Windows.Forms.SyntaxBox;

namespace Branorex.Presentation.Controls.ContentEditor.HtmlEditor
{
    /// <summary>
    /// The caret of the HTML editor. With DrawCursorInTheEnd it is drawn after a tag rather than
    /// on it, and the selection starts past the tag (WSelection).
    /// </summary>
    public sealed class WCaret : Caret
    {
        public WCaret(ArtEditViewControl control)
            : base(control)
        {
        }

        public bool DrawCursorInTheEnd { get; set; }
    }
}
