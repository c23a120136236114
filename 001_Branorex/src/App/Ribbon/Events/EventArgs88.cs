using System;

namespace App.Ribbon.Events
{
	public class EventArgs88 : EventArgs
	{
	}
}
