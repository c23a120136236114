using System;

namespace App.Ribbon.Popups
{
	public class EventArgs73 : EventArgs
	{
	}
}
