/*
 * Checks that upload progress is tracked per album: as uploads are recorded, the current album
 * follows the latest upload and the percentage covers that album alone.
 */
using System;
using Branorex.Business.Images;
using Branorex.Business.Synchronization;
using Xunit;

namespace Branorex.Tests.Content
{
	public class AlbumStatisticsTests
	{
		private static AlbumInfo Album(int images)
		{
			var album = new AlbumInfo { Guid = Guid.NewGuid() };
			for (int i = 0; i < images; i++)
			{
				album.Images.Add(new ImageInfo { Guid = Guid.NewGuid() });
			}
			return album;
		}

		private static SynchronizationItem Uploaded(AlbumInfo album, int image)
		{
			return new SynchronizationItem { Guid = album.Images[image].Guid, ParentGuid = album.Guid };
		}

		[Fact]
		public void UploadProgressIsCountedPerAlbum()
		{
			AlbumInfo holidays = Album(8);
			AlbumInfo family = Album(2);
			var stats = new SynchronizationStatsHelper();
			stats.Init(new[] { holidays, family });

			stats.RecordItemUploaded(Uploaded(holidays, 0));
			stats.RecordItemUploaded(Uploaded(holidays, 1));
			stats.RecordItemUploaded(Uploaded(holidays, 2));
			Assert.Same(holidays, stats.CurrentAlbum);
			// Three of eight images is 37.5%, reported as 38. After both family images it reads
			// 100 rather than the overall 5 of 10, and an uploaded image no longer maps to an
			// album.
			Assert.Equal(38, stats.ImagesUploadedPercentage);

			stats.RecordItemUploaded(Uploaded(family, 0));
			stats.RecordItemUploaded(Uploaded(family, 1));
			Assert.Same(family, stats.CurrentAlbum);
			Assert.Equal(100, stats.ImagesUploadedPercentage);
			Assert.True(stats.AreImagesUploaded);
			Assert.Null(stats.GetAlbum(family.Images[0].Guid));
		}
	}
}
