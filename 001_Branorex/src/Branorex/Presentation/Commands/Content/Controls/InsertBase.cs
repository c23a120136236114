using Branorex.Presentation.Controls.ContentEditor.HtmlEditor;

namespace Branorex.Presentation.Commands.Content.Controls
{
    /// <summary>
    /// Inserts an input element of the subclass's type at the HTML editor's caret.
    /// </summary>
    public abstract class InsertBase : CommandBase
    {
        protected abstract string InputType { get; }

        protected override void ExecuteCore()
        {
            ArtEditViewControl.InsertHtml(string.Format("<input type=\"{0}\" />", this.InputType));
        }

        protected override void UpdateEnabled()
        {
            this.Enabled = ArtEditViewControl.Active != null;
        }
    }
}
