using System;

namespace App.Ribbon.Popups
{
	public class EventArgs52 : EventArgs
	{
	}
}
