/*
 * Event arguments that wrap one synchronization item. The item is set once through the constructor
 * and is read-only to outside code after that.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using JetBrains.Annotations;

namespace Branorex.Business.Synchronization
{
    public sealed class SynchronizationOperationArguments : EventArgs
    {
        public SynchronizationOperationArguments(
            [NotNull]SynchronizationItem synchronizationItem)
        {
            SynchronizationItem = synchronizationItem;
        }

        public SynchronizationItem SynchronizationItem { get; private set; }
    }
}
