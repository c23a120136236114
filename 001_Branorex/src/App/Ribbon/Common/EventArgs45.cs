using System;

namespace App.Ribbon.Common
{
	public class EventArgs45 : EventArgs
	{
	}
}
