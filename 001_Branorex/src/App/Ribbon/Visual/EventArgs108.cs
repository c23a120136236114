using System;

namespace App.Ribbon.Visual
{
	public class EventArgs108 : EventArgs
	{
	}
}
