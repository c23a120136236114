using System;

namespace App.Ribbon.Popups
{
	public class EventArgs87 : EventArgs
	{
	}
}
