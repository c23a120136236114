using System;

namespace ns62
{
	/// <summary>
	/// Event data of the dialogs' events, named only in their signatures.
	/// </summary>
	public class EventArgs98 : EventArgs
	{
	}
}
