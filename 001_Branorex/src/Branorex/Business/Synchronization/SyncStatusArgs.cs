/*
 * Event payload that carries a synchronization status together with one key string and one value
 * string.
 */
using System;

namespace Branorex.Business.Synchronization
{
    public sealed class SyncStatusArgs : EventArgs
    {
        public SynchronizationStatus Status { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
