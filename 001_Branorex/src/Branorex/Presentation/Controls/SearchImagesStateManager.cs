/*
 * Keeps undo and redo history of search states as two stacks around a current state. Push makes a
 * clone of the given state current and empties the redo stack. Undo and Redo each move the current
 * state onto one stack and take the top of the other as current. Both return null when there is
 * nothing to move.
 */
using System.Collections.Generic;

namespace Branorex.Presentation.Controls
{
    internal sealed class SearchImagesStateManager
    {
        private readonly Stack<SearchState> undos;
        private readonly Stack<SearchState> redos;
        /// <summary>
        /// Starts as a new SearchState, so undoing the first Push returns that fresh state.
        /// </summary>
        private SearchState lastState;

        public SearchImagesStateManager()
        {
            undos = new Stack<SearchState>();
            redos = new Stack<SearchState>();

            lastState = new SearchState();
        }

        public void Push(SearchState searchState)
        {
            undos.Push((SearchState) lastState.Clone());
            lastState = (SearchState) searchState.Clone();
            // A newly pushed state starts a new branch of history, so older redo entries are
            // dropped.
            this.redos.Clear();
        }

        public SearchState Undo()
        {
            if (!this.CanUndo())
            {
                return null;
            }

            var old = this.undos.Pop();
            this.redos.Push(this.lastState);
            this.lastState = old;

            return this.lastState;
        }

        public SearchState Redo()
        {
            if (!this.CanRedo())
            {
                return null;
            }

            var old = this.redos.Pop();
            this.undos.Push(this.lastState);
            this.lastState = old;

            return this.lastState;
        }

        public bool CanUndo()
        {
            return this.undos.Count > 0;
        }

        public bool CanRedo()
        {
            return this.redos.Count > 0;
        }

        public void Clear()
        {
            // The current state is kept, so only the history is cleared.
            this.undos.Clear();
            this.redos.Clear();
        }
    }
}
