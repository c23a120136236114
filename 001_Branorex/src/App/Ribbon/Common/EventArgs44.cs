using System;

namespace App.Ribbon.Common
{
	public class EventArgs44 : EventArgs
	{
	}
}
