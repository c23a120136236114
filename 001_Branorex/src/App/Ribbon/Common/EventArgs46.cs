using System;

namespace App.Ribbon.Common
{
	public class EventArgs46 : EventArgs
	{
	}
}
