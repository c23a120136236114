using System;

namespace App.Ribbon.Common
{
	public class EventArgs48 : EventArgs
	{
	}
}
