using System;

namespace App.Ribbon.Events
{
	public class EventArgs59 : EventArgs
	{
	}
}
