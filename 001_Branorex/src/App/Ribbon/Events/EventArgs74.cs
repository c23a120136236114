using System;

namespace App.Ribbon.Events
{
	public class EventArgs74 : EventArgs
	{
	}
}
