using System;

namespace ns117
{
	public class TabHoverEventArgs : EventArgs
	{
	}
}
