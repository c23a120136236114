using System;

namespace App.Ribbon.Common
{
	public class EventArgs124<T> : EventArgs
	{
	}
}
