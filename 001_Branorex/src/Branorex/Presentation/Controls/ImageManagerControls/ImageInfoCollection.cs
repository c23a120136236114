/*
 * Groups image-and-bitmap pairs under one album identifier so callers can enumerate the pairs
 * directly. The list passed in is stored by reference, so later changes to it appear here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Branorex.Business.Images;
using System.Drawing;

namespace Branorex.Presentation.Controls.ImageManagerControls
{
	internal sealed class ImageInfoCollection : IEnumerable<KeyValuePair<ImageInfo, Bitmap>>
	{
		public ImageInfoCollection(Guid albumGuid, List<KeyValuePair<ImageInfo, Bitmap>> images)
		{
			this.AlbumGuid = albumGuid;
			this.Images = images;
		}

		public Guid AlbumGuid { get; private set; }

		public List<KeyValuePair<ImageInfo, Bitmap>> Images { get; private set; }

		public IEnumerator<KeyValuePair<ImageInfo, Bitmap>> GetEnumerator()
		{
            return Images.GetEnumerator();
		}

		/// <summary>
		/// Delegates to the generic enumerator, so non-generic callers walk the same list in the
		/// same order.
		/// </summary>
		IEnumerator IEnumerable.GetEnumerator()
		{
            return GetEnumerator();
		}
	}
}
