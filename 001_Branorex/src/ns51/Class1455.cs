using System;

namespace ns51
{
	/// <summary>
	/// Event args of IFindImage.FindImage.
	/// </summary>
	public class Class1455 : EventArgs
	{
	}
}
