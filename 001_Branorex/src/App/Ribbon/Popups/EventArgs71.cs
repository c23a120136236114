using System;

namespace App.Ribbon.Popups
{
	public class EventArgs71 : EventArgs
	{
	}
}
