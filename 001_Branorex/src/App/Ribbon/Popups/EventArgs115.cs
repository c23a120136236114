using System;

namespace App.Ribbon.Popups
{
	public class EventArgs115 : EventArgs
	{
	}
}
