/*
 * Signals a change in undo and redo availability. IsUpdateChange defaults to false, so callers
 * that pass two arguments report an ordinary change.
 */
using System;

namespace Branorex.Browser.EventArguments
{
    public sealed class HistoryChangedEventArgs : EventArgs
    {

        public HistoryChangedEventArgs(bool canUndo, bool canRedo, bool isUpdateChange = false)
        {
            CanUndo = canUndo;
            CanRedo = canRedo;
            IsUpdateChange = isUpdateChange;
        }

        public bool CanUndo { get; private set; }

        public bool CanRedo { get; private set; }

        public bool IsUpdateChange { private set; get; }

    }
}
