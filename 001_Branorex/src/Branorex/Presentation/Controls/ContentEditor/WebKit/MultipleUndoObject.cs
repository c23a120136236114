using System.Collections.Generic;

namespace Branorex.Presentation.Controls.ContentEditor.WebKit
{
    /// <summary>
    /// A group of recorded actions undone as one step: they run in the reverse of the order they
    /// were added, so the last change is taken back first.
    /// </summary>
    public sealed class MultipleUndoObject : IUndoObject
    {
        private readonly List<IUndoObject> objects = new List<IUndoObject>();

        public int Count
        {
            get { return objects.Count; }
        }

        public void AddObject(object target, string name, object argument)
        {
            objects.Add(new UndoObject(target, name, argument));
        }

        public void invoke()
        {
            for (int i = objects.Count - 1; i >= 0; i--)
            {
                objects[i].invoke();
            }
        }
    }
}
