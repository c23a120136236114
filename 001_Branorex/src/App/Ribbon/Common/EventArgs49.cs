using System;

namespace App.Ribbon.Common
{
	public class EventArgs49 : EventArgs
	{
	}
}
