using System;

namespace App.Ribbon.Events
{
	public class EventArgs51 : EventArgs
	{
	}
}
