/*
 * Callback that returns a byte for the given sink data pointer.
 */
using System;

namespace App.SinkCallbacks
{
	internal delegate byte SinkByteQuery(IntPtr sinkData);
}
