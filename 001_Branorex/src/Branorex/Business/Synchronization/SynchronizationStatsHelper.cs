/*
 * Tracks upload progress for one album at a time during synchronization. Init indexes every album
 * and each of its images by Guid. RecordItemUploaded then finds the uploaded item's album in that
 * index, resets the counters when the album changes, and recomputes the uploaded-image count and
 * percentage. Init must run before RecordItemUploaded or GetAlbum, because the index is created
 * there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Branorex.Business.Images;

namespace Branorex.Business.Synchronization
{
    public sealed class SynchronizationStatsHelper
    {
        /// <summary>
        /// Albums and images share one Guid key space, so a repeated Guid makes Add throw during
        /// Init.
        /// </summary>
        private Dictionary<Guid, ItemInfo> _dictionary;

        public AlbumInfo CurrentAlbum;

        #region Properties

        public int ImagesUploaded { get; internal set; }
        public int ImagesUploadedPercentage { get; internal set; }

        public bool AreImagesUploaded
        {
            get
            {
                return CurrentAlbum != null
                       && CurrentAlbum.Images.Count == ImagesUploaded;
            }
        }
        #endregion

        public void Init(IEnumerable<AlbumInfo> albums)
        {
            Clear();

            _dictionary = new Dictionary<Guid, ItemInfo>();

            foreach (AlbumInfo item in albums)
            {

                foreach (ImageInfo img in item.Images)
                {
                    _dictionary.Add(img.Guid, img);
                }

                _dictionary.Add(item.Guid, item);
            }
        }

        public void Clear()
        {
            CurrentAlbum = null;
            ImagesUploaded = 0;
            ImagesUploadedPercentage = 0;
        }

        public void RecordItemUploaded(SynchronizationItem synchronizationItem)
        {
            // An album item is looked up by its own Guid and an image by its parent's Guid; a Guid
            // that is not in the index throws KeyNotFoundException.
            var item = _dictionary[synchronizationItem.IsAlbum
                                       ? synchronizationItem.Guid
                                       : synchronizationItem.ParentGuid];

            if (!(item is AlbumInfo))
            {
                throw new Exception("Item.IsAlbum = true, but Item doesn't cast to AlbumInfo");
            }

            var albumInfo = item as AlbumInfo;

            if (CurrentAlbum == null || CurrentAlbum.Guid != albumInfo.Guid)
            {
                Clear();
                CurrentAlbum = albumInfo;
            }

            if (!synchronizationItem.IsAlbum)
            {
                ImagesUploaded++;

                // Example: 3 of 8 images gives 37.5, and Math.Round rounds that to the even
                // neighbour, so the percentage is 38.
                ImagesUploadedPercentage =
                    (int)Math.Round(100.0 * ImagesUploaded / CurrentAlbum.Images.Count);
            }
        }

        public AlbumInfo GetAlbum(Guid guid)
        {
            return _dictionary[guid] as AlbumInfo;
        }
    }
}
