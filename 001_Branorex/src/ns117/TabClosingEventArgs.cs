using System;

namespace ns117
{
	public class TabClosingEventArgs : EventArgs
	{
	}
}
