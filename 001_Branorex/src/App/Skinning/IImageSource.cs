/*
 * Public contract that supplies an Image, an availability check and a way to set the source path.
 */
using System.Drawing;

namespace App.Skinning
{
	public interface IImageSource
	{
		Image GetImage();

		bool IsAvailable();

		void SetSourcePath(string path);
	}
}
