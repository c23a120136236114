using System;

namespace App.Ribbon.Events
{
	public class EventArgs70 : EventArgs
	{
	}
}
