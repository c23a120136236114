using System;

namespace App.Ribbon.Notifications
{
	public class EventArgs105 : EventArgs
	{
	}
}
