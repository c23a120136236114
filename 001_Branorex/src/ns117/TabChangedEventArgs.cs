using System;

namespace ns117
{
	public class TabChangedEventArgs : EventArgs
	{
	}
}
