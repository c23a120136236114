/*
 * Mutable record that bundles an event code, the synchronization item it concerns, an error and a
 * status, with no logic of its own.
 */
using Branorex.Business.Synchronization;
using System.Diagnostics.CodeAnalysis;

namespace Branorex.Business.Synchronization
{
    internal sealed class SynchronizationState
    {
        public EventsCodes EventCode { get; set; }
        public SynchronizationItem Item { get; set; }
        public Error Error { get; set; }
        public SynchronizationStatus Status { get; set; }
    }
}
