using System;

namespace App.Ribbon.Events
{
	public class EventArgs60 : EventArgs
	{
	}
}
