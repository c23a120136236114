/*
 * Checks that setting an album's share status passes down to its images, and that the album still
 * round-trips through XmlSerializer with both images.
 */
using System.IO;
using System.Xml.Serialization;
using Branorex.Business.Images;
using Xunit;

namespace Branorex.Tests.Graph
{
	public class AlbumSharingTests
	{
		[Fact]
		public void AlbumPassesItsSharingStatusToItsImages()
		{
			var album = new AlbumInfo();
			var shared = new ImageInfo { Status = ShareStatus.Shared };
			var notShared = new ImageInfo();
			album.Images.Add(shared);
			album.Images.Add(notShared);

			// A cancel-pending status reaches only the image that was already shared; the image
			// left at None keeps None.
			album.Status = ShareStatus.ShareCancelPending;
			Assert.Equal(ShareStatus.ShareCancelPending, shared.Status);
			Assert.Equal(ShareStatus.None, notShared.Status);

			// Sharing, by contrast, is passed to the unshared image too.
			album.Status = ShareStatus.Sharing;
			Assert.Equal(ShareStatus.Sharing, notShared.Status);

			var writer = new StringWriter();
			new XmlSerializer(typeof(AlbumInfo)).Serialize(writer, album);
			var read = (AlbumInfo)new XmlSerializer(typeof(AlbumInfo)).Deserialize(new StringReader(writer.ToString()));
			Assert.Equal(2, read.Images.Count);
		}
	}
}
