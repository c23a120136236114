/*
 * Callback that returns a bool test result for the given sink data pointer.
 */
using System;

namespace App.SinkCallbacks
{
	internal delegate bool SinkTest(IntPtr sinkData);
}
