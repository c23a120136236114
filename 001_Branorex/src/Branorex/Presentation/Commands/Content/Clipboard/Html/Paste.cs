/*
 * Clipboard paste command for the HTML editor: running it calls ArtEditViewControl.Paste, and it
 * is enabled only while CanPaste returns true.
 */
using Branorex.Presentation.Controls.ContentEditor.HtmlEditor;

namespace Branorex.Presentation.Commands.Content.Clipboard.Html
{
    public sealed class Paste : HtmlEditorEditBase
    {
        public Paste()
        {
        }

        protected override void ExecuteCore()
        {
            ArtEditViewControl.Paste();
        }

        protected override void UpdateEnabled()
        {
            Enabled = ArtEditViewControl.CanPaste();
        }
    }
}
