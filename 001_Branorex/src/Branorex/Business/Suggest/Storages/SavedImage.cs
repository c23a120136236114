/*
 * Pairs an ImageItem with a recommended System.Drawing.Size for that image.
 */
using System.Drawing;
using Branorex.Business.Content;

namespace Branorex.Business.Suggest.Storages
{
	public struct SavedImage
	{
		public ImageItem ImageItem;
		public Size RecommendedSize;
	}
}
