using System;

namespace App.Ribbon.Events
{
	public class EventArgs113 : EventArgs
	{
	}
}
