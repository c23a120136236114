using System;

namespace App.Ribbon.Common
{
	public class EventArgs43 : EventArgs
	{
	}
}
