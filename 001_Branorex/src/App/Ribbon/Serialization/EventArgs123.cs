using System;

namespace App.Ribbon.Serialization
{
	public class EventArgs123 : EventArgs
	{
	}
}
