using System;

namespace App.Ribbon.Events
{
	public class EventArgs61 : EventArgs
	{
	}
}
