using System;

namespace App.Ribbon.Visual
{
	public class EventArgs40 : EventArgs
	{
	}
}
