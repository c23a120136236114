using System;

namespace ns110
{
	public class FilterChangedEventArgs : EventArgs
	{
	}
}
