using System;

namespace App.Ribbon.Events
{
	public class EventArgs76 : EventArgs
	{
	}
}
