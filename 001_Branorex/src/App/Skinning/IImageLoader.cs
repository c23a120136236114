/*
 * Contract that loads an Image given an ImageLoadContext and a string key.
 */
using System.Drawing;

namespace App.Skinning
{
	internal interface IImageLoader
	{
		Image Load(ImageLoadContext context, string key);
	}
}
