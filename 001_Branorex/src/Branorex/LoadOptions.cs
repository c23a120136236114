namespace Branorex
{
	/// <summary>
	/// Where the program loads its data files from.
	/// </summary>
	public class LoadOptions
	{
	}
}
