/*
 * Indexes embedded resources of loaded assemblies whose full name starts with "Branorex" under
 * relative file-style names, and serves them like a read-only file system. The static constructor
 * scans once, on first use of the class, filling FilesDict and the sorted Files array, and every
 * later lookup goes only through that dictionary. Assemblies loaded after that scan are not
 * indexed.
 */
namespace Branorex.Resources
{
	public static class ResUtility
	{
		private sealed class ResourceInfo
		{
			public ResourceInfo()
			{
			}

			public System.Reflection.Assembly Assembly { get; set; }
			public string AssemblyName { get; set; }
			public string Resource { get; set; }
		}

		private static readonly System.Collections.Generic.Dictionary<string, ResourceInfo> 
			FilesDict = new System.Collections.Generic.Dictionary<string, ResourceInfo>();

		public static string[] Files { get; private set; }

		static ResUtility()
		{
			var list = new System.Collections.Generic.List<string>();
			foreach (var assembly in System.AppDomain.CurrentDomain.GetAssemblies())
			{
				if (assembly.FullName == null || !assembly.FullName.StartsWith("Branorex"))
				{
					continue;
				}

				var assemblyName = assembly.GetName().Name;

				var resources = assembly.GetManifestResourceNames();
				foreach (var resource in resources)
				{
					// Only resources under these two prefixes are kept, and the matching prefix,
					// not the assembly's own name, decides what GetFileName strips.
					if (!resource.StartsWith("Branorex.Resources") &&
						!resource.StartsWith("Branorex.Business"))
					{
						continue;
					}

					if (resource.StartsWith("Branorex.Resources"))
					{
						assemblyName = "Branorex.Resources";
					}

					if (resource.StartsWith("Branorex.Business"))
					{
						assemblyName = "Branorex.Business";
					}

					var info = new ResourceInfo
						           {
							           Assembly = assembly,
							           AssemblyName = assemblyName,
							           Resource = resource
						           };

					var fileName = GetFileName(info);
					list.Add(fileName);

					FilesDict.Add(fileName, info);
				}
			}

			// Sorted so Files lists names in a predictable order.
			list.Sort();
			Files = list.ToArray();
		}

		public static bool FileExists(string fileName)
		{
			return FilesDict.ContainsKey(fileName);
		}

		/// <summary>
		/// For example, "Branorex.Resources.Images.Logo.png" gives "Images\Logo.png", and
		/// "Branorex.Business.Operations.a.xml" gives "Data\Lists\a.xml". The last dot is kept as
		/// the extension.
		/// </summary>
		private static string GetFileName(ResourceInfo info)
		{
			var index = info.Resource.LastIndexOf('.');
			var fileName = info.Resource.Substring(info.AssemblyName.Length + 1, index - info.AssemblyName.Length - 1).Replace('.', System.IO.Path.DirectorySeparatorChar) +
				info.Resource.Substring(index);

			var dataLocation = "Operations" + System.IO.Path.DirectorySeparatorChar;
			if (info.AssemblyName == "Branorex.Business" &&
				fileName.StartsWith(dataLocation))
			{
				fileName = fileName.Replace(dataLocation,
					"Data" + System.IO.Path.DirectorySeparatorChar + "Lists" + System.IO.Path.DirectorySeparatorChar);
			}

			return fileName;
		}

		public static System.IO.Stream FileOpen(string fileName)
		{
			// An unknown name throws KeyNotFoundException rather than returning null, so
			// FileExists can be checked first.
			var info = FilesDict[fileName];

			var stream = info.Assembly.GetManifestResourceStream(info.Resource);

			return stream;
		}

		public static byte[] FileReadBytes(string fileName)
		{
			byte[] buffer;

			using (var stream = FileOpen(fileName))
			{
				using (var reader = new System.IO.BinaryReader(stream))
				{
					// Reads the whole resource in one call, with its length cast to int.
					buffer = reader.ReadBytes((int) stream.Length);
				}
			}

			return buffer;
		}

		public static bool DirectoryExists(string folder)
		{
			// Combining with an empty string leaves folder unchanged, so any key beginning with
			// that text, such as "Images" for "Images\Logo.png", counts as an existing directory.
			var dir = System.IO.Path.Combine(folder, string.Empty);

			foreach (var key in FilesDict.Keys)
			{
				if (key.StartsWith(dir))
				{
					return true;
				}
			}

			return false;
		}
	}
}
