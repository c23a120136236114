using System;

namespace App.Ribbon.Events
{
	public class EventArgs66 : EventArgs
	{
	}
}
