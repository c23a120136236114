using System;

namespace App.Ribbon.Events
{
	public class EventArgs77 : EventArgs
	{
	}
}
