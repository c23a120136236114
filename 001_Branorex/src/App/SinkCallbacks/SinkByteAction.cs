/*
 * Callback taking a sink data pointer and a byte.
 */
using System;

namespace App.SinkCallbacks
{
	internal delegate void SinkByteAction(IntPtr sinkData, byte bt);
}
