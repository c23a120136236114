using System;

namespace ns117
{
	public class TabClickedEventArgs : EventArgs
	{
	}
}
