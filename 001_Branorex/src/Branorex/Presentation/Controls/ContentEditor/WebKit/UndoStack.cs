/*
 * Wraps a last-in-first-out stack of undo entries for UndoManager; Pop on an empty stack throws,
 * so callers test IsEmpty first.
 */
using System.Collections.Generic;
using System.Linq;

namespace Branorex.Presentation.Controls.ContentEditor.WebKit
{
    public sealed class UndoStack
    {
        private Stack<IUndoObject> stack;

        public UndoStack()
        {
            stack = new Stack<IUndoObject>();
        }

        /// <summary>
        /// Elements are pushed in enumeration order, so the last element of source ends up on top.
        /// </summary>
        public UndoStack(IEnumerable<IUndoObject> source)
        {
            stack = new Stack<IUndoObject>(source);
        }

        ~UndoStack()
        {
            stack.Clear();
        }

        public bool IsEmpty()
        {
            return this.stack.Count == 0;
        }

        public void clear()
        {
            this.stack.Clear();
        }

        public void Push(IUndoObject undoObject)
        {
            this.stack.Push(undoObject);
        }

        public IUndoObject Pop()
        {
            return this.stack.Pop();
        }

        /// <summary>
        /// Returns the entries from top to bottom.
        /// </summary>
        public IUndoObject[] ToArray()
        {
            return stack.ToArray();
        }
    }
}
