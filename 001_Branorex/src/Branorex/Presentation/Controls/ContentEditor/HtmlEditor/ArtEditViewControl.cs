using System;
using Alsing.Windows.Forms.SyntaxBox;

namespace Branorex.Presentation.Controls.ContentEditor.HtmlEditor
{
    /// <summary>
    /// The text editor of the HTML editor: it knows where the tags of its text are (Wrapper).
    /// The static members act on the editor of the open HTML editor dialog (Active), for the
    /// clipboard and insert commands.
    /// </summary>
    public sealed class ArtEditViewControl : EditViewControl
    {
        public ArtEditViewControl()
        {
            this.Wrapper = new HtmlTagWrapper();
            this.Caret = new WCaret(this);
            this.Selection = new WSelection(this);
            this.Document.Change += delegate { this.ReParse(); };
        }

        /// <summary>
        /// The editor of the HTML editor dialog that is open; null while none is.
        /// </summary>
        public static ArtEditViewControl Active { get; set; }

        public HtmlTagWrapper Wrapper { get; private set; }

        /// <summary>
        /// Finds the tags of the text again.
        /// </summary>
        public void ReParse()
        {
            this.Wrapper.Parse(this.Document);
        }

        public static new void Copy()
        {
            if (Active != null)
                ((EditViewControl) Active).Copy();
        }

        public static new void Cut()
        {
            if (Active != null)
                ((EditViewControl) Active).Cut();
        }

        public static new void Paste()
        {
            if (Active != null)
                ((EditViewControl) Active).Paste();
        }

        public static new bool CanCopy()
        {
            return Active != null && ((EditViewControl) Active).CanCopy();
        }

        public static new bool CanCut()
        {
            return Active != null && ((EditViewControl) Active).CanCut();
        }

        public static new bool CanPaste()
        {
            return Active != null && ((EditViewControl) Active).CanPaste();
        }

        /// <summary>
        /// Puts the markup at the caret of the open editor, in place of its selection.
        /// </summary>
        public static void InsertHtml(string html)
        {
            if (Active != null)
                Active.InsertText(html);
        }
    }
}
