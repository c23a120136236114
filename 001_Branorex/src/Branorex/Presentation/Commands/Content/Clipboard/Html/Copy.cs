/*
 * Clipboard copy command for the HTML editor: running it calls ArtEditViewControl.Copy, and it is
 * enabled only while CanCopy returns true.
 */
using Branorex.Presentation.Controls.ContentEditor.HtmlEditor;

namespace Branorex.Presentation.Commands.Content.Clipboard.Html
{
    public sealed class Copy : HtmlEditorEditBase
    {
        public Copy()
        {
        }

        protected override void ExecuteCore()
        {
            ArtEditViewControl.Copy();
        }

        protected override void UpdateEnabled()
        {
            Enabled = ArtEditViewControl.CanCopy();
        }
    }
}
