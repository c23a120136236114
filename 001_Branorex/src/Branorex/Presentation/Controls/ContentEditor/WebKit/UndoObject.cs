/*
 * Holds one recorded action and replays it by handing the name and argument to the target, which
 * must implement IWebUndoTarget or the cast throws.
 */
using WebKit;

namespace Branorex.Presentation.Controls.ContentEditor.WebKit
{
    public sealed class UndoObject : IUndoObject
    {
        private object target;
        private string name;
        private object argument;

        public UndoObject(object target, string name, object obj)
        {
            this.target = target;
            this.name = name;
            argument = obj;
        }

        public void invoke()
        {
            ((IWebUndoTarget)target).invoke(name, argument);
        }
    }
}
