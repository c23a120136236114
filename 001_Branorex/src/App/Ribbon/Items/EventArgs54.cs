using System;

namespace App.Ribbon.Items
{
	public class EventArgs54 : EventArgs
	{
	}
}
