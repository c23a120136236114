/*
 * Records undo and redo actions as target/name/argument triples and replays them. While undo runs,
 * any action the target registers goes to the redo side; at any other time it goes to the undo
 * side. A registration made outside undo or redo also empties the redo stack. BeginGrouping and
 * EndGrouping bracket registrations so that they collect into one entry per side.
 */
using System.Linq;
using WebKit;

namespace Branorex.Presentation.Controls.ContentEditor.WebKit
{
    public sealed class UndoManager
    {
	    private UndoStack redoStack = new UndoStack();
        private UndoStack undoStack = new UndoStack();
        
        private bool isRedoing = false;
        private bool isUndoing = false;
        
        private IUndoObject[] redoSnapshot;

        private MultipleUndoObject undoGroup;
        private MultipleUndoObject redoGroup;

        public UndoManager()
        {
        }

        
        public bool canUndo()
        {
            return !undoStack.IsEmpty() || (undoGroup != null && undoGroup.Count > 0);
        }

        public bool canRedo()
        {
            return !redoStack.IsEmpty() || (redoGroup != null && redoGroup.Count > 0);
        }

        public void registerUndoWithTarget(object target, string name, object argument)
        {
            // A fresh edit invalidates the redo history, while inverse actions registered during a
            // redo land on the undo stack without clearing redo.
            if (!isUndoing && !isRedoing)
            {
                redoStack.clear();
            }
            if (isUndoing)
            {
                if (redoGroup != null)
                {
                    redoGroup.AddObject(target, name, argument);
                    return;
                }
                redoStack.Push(new UndoObject(target, name, argument));
                return;
            }
            else
            {
                if (undoGroup != null)
                {
                    undoGroup.AddObject(target, name, argument);
                    return;
                }
                undoStack.Push(new UndoObject(target, name, argument));
                return;
            }
        }
        
        public void removeAllActions()
        {
            this.undoStack.clear();
            this.redoStack.clear();
        }
        
        public void undo()
        {
            // An open group can make canUndo true while the stack is empty, so the stack is
            // checked as well.
            if (!canUndo() || this.undoStack.IsEmpty())
            {
                return;
            }
            // The flag stays set across invoke so that whatever the target registers during the
            // call is routed to the redo side.
            this.isUndoing = true;
            IUndoObject undoObject = this.undoStack.Pop();
            undoObject.invoke();
            this.isUndoing = false;
        }

        
        public void redo()
        {
            if (!this.canRedo() || this.redoStack.IsEmpty())
            {
                return;
            }
            this.isRedoing = true;
            IUndoObject redoObject = this.redoStack.Pop();
            redoObject.invoke();
            this.isRedoing = false;
        }

        public void SnapshotRedoStack()
        {
            this.redoSnapshot = this.redoStack.ToArray();
        }

        public void RestoreRedoStack()
        {
            // Stack.ToArray lists the top first and the stack constructor pushes in order, so
            // reversing keeps the old top on top: a snapshot [C,B,A] is pushed as A,B,C.
            this.redoStack = new UndoStack(this.redoSnapshot.Reverse());
        }

        public void BeginGrouping()
        {
            this.undoGroup = new MultipleUndoObject();
            this.redoGroup = new MultipleUndoObject();
        }

        /// <summary>
        /// Must follow BeginGrouping, since both groups are read here; empty groups are dropped
        /// rather than pushed.
        /// </summary>
        public void EndGrouping()
        {
            if (this.undoGroup.Count > 0)
            {
                this.undoStack.Push(this.undoGroup);
            }
            if (this.redoGroup.Count > 0)
            {
                this.redoStack.Push(this.redoGroup);
            }
            this.undoGroup = null;
            this.redoGroup = null;
        }
    }
}
