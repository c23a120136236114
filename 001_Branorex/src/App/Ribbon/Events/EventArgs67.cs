using System;

namespace App.Ribbon.Events
{
	public class EventArgs67 : EventArgs
	{
	}
}
