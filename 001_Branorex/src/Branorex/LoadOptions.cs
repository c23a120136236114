namespace Branorex
{
	/// <summary>
	/// Where the program loads its data files from.
	/// </summary>
	public class LoadOptions
	{
		/// <summary>
		/// The path of a data file from its folders and name, under the program's folder.
		/// </summary>
		public static string CombinePath(string[] parts)
		{
			return System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, System.IO.Path.Combine(parts));
		}
	}
}
