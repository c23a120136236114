using System;

namespace App.Ribbon.Serialization
{
	public class EventArgs122 : EventArgs
	{
	}
}
