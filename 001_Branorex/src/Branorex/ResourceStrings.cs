using System;
using System.Collections.Generic;
using System.IO;

namespace Branorex
{
	/// <summary>
	/// The program's texts by key, read once from Data/ResourceStrings.txt ("key=value" lines,
	/// \n for a line break) beside the program. A key with no text gives the key itself.
	/// </summary>
	public static class ResourceStrings
	{
		private static Dictionary<string, string> strings;

		public static string GetString(string key)
		{
			if (strings == null)
			{
				var read = new Dictionary<string, string>(StringComparer.Ordinal);
				string file = LoadOptions.CombinePath(new[] { "Data", "ResourceStrings.txt" });
				if (File.Exists(file))
				{
					foreach (string line in File.ReadAllLines(file))
					{
						int split = line.IndexOf('=');
						if (split > 0 && !line.StartsWith("#"))
							read[line.Substring(0, split)] = line.Substring(split + 1).Replace("\\n", Environment.NewLine);
					}
				}
				strings = read;
			}
			string value;
			return strings.TryGetValue(key, out value) ? value : key;
		}
	}
}
