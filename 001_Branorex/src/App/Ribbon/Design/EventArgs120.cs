using System;

namespace App.Ribbon.Design
{
	public class EventArgs120 : EventArgs
	{
	}
}
