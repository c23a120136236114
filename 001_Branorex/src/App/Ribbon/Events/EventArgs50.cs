using System;

namespace App.Ribbon.Events
{
	public class EventArgs50 : EventArgs
	{
	}
}
