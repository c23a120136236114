using System;

namespace App.Ribbon.Events
{
	public class EventArgs57 : EventArgs
	{
	}
}
