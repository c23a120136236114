using System;

namespace App.Ribbon.Events
{
	public class EventArgs55 : EventArgs
	{
	}
}
