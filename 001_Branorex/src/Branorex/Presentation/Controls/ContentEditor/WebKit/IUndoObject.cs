/*
 * Undo object with a single method, invoke, that runs it.
 */
namespace Branorex.Presentation.Controls.ContentEditor.WebKit
{
    public interface IUndoObject
    {
        void invoke();
    }
}
