using System;

namespace App.DialogEvents
{
	/// <summary>
	/// Event data of the dialogs' events, named only in their signatures.
	/// </summary>
	public class SelectEventArgs : EventArgs
	{
	}
}
