using System;

namespace App.Ribbon.Events
{
	public class EventArgs58 : EventArgs
	{
	}
}
