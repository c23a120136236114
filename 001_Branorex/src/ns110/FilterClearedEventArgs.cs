using System;

namespace ns110
{
	public class FilterClearedEventArgs : EventArgs
	{
	}
}
