using System.Drawing;
using System.IO;

namespace Branorex
{
	/// <summary>
	/// Loads the program's art from Data/Images beside the program.
	/// </summary>
	public static class ImageLoader
	{
		/// <summary>
		/// The image of that file name, or the fallback when the file is not there.
		/// </summary>
		public static Image LoadImage(string file, Image fallback)
		{
			string path = LoadOptions.CombinePath(new[] { "Data", "Images", file });
			if (!File.Exists(path))
				return fallback;
			using (var stream = new MemoryStream(File.ReadAllBytes(path)))
				return new Bitmap(stream);
		}
	}
}
