using System;

namespace App.Ribbon.Popups
{
	public class EventArgs114 : EventArgs
	{
	}
}
