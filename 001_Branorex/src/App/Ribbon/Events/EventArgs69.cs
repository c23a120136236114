using System;

namespace App.Ribbon.Events
{
	public class EventArgs69 : EventArgs
	{
	}
}
