/*
 * Clipboard cut command for the HTML editor: running it calls ArtEditViewControl.Cut, and it is
 * enabled only while CanCut returns true.
 */
using Branorex.Presentation.Controls.ContentEditor.HtmlEditor;

namespace Branorex.Presentation.Commands.Content.Clipboard.Html
{
    public sealed class Cut : HtmlEditorEditBase
    {
        public Cut()
        {
        }

        protected override void ExecuteCore()
        {
            ArtEditViewControl.Cut();
        }

        protected override void UpdateEnabled()
        {
            Enabled = ArtEditViewControl.CanCut();
        }
    }
}
