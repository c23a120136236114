using System;

namespace App.ImageSearch
{
	/// <summary>
	/// Event args of IFindImage.FindImage.
	/// </summary>
	public class FindImageEventArgs : EventArgs
	{
	}
}
