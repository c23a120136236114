/*
 * Notification callback taking a sink data pointer and a byte.
 */
using System;

namespace App.SinkCallbacks
{
	internal delegate void SinkByteNotify(IntPtr sinkData, byte bt);
}
