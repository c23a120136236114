using System;

namespace ns110
{
	public class FilterAppliedEventArgs : EventArgs
	{
	}
}
