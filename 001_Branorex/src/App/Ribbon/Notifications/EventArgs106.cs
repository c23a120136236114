using System;

namespace App.Ribbon.Notifications
{
	public class EventArgs106 : EventArgs
	{
	}
}
