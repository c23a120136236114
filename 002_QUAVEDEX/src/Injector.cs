/*
 * Reads a whole text file into one string, and writes a string out to a file.
 */
using System.IO;


namespace QUAVEDEX
{
	public class Injector
	{
		public static string load(string fn)
		{
			TextReader reader = new StreamReader(fn);

			string text = reader.ReadToEnd();

			reader.Close();

			return text;
		}


		public static void save(string fn, string s)
		{
			// Overwrites any existing file at fn rather than appending.
			TextWriter writer = new StreamWriter(fn);

			writer.Write(s);

			writer.Close();
		}
	}
}
