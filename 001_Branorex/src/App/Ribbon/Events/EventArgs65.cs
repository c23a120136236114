using System;

namespace App.Ribbon.Events
{
	public class EventArgs65 : EventArgs
	{
	}
}
