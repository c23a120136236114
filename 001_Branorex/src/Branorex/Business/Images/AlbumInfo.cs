/*
 * Keeps an album's share status in step with its images. Init, which both constructors call, hooks
 * the image list's add, insert and remove events and the album's own ShareStatusChanged, and each
 * added image is then hooked for PropertyChanged. Changing the set of images or an image attribute
 * moves a Shared album back to Sharing. Album moves to Sharing or ShareCancelPending are pushed
 * down to its images. Dispose unhooks the list and status handlers.
 */
using System.Xml.Serialization;

using Branorex.Patterns;

namespace Branorex.Business.Images {
    [XmlRoot("Album")]
    public sealed class AlbumInfo : ItemInfo {
        private ItemInfoList<ImageInfo> _images = null;

        public AlbumInfo() {
            Init();
        }

        public AlbumInfo(AlbumInfo itemInfo)
            : base(itemInfo) {
            Init();
            // Deep copy: each image is cloned, and adding the clone runs ImagesInsertItem, so it
            // is hooked to this album like any added image.
            foreach (ImageInfo ii in itemInfo.Images)
                _images.Add(new ImageInfo(ii));
        }

        [XmlArray("Items"), XmlArrayItem("Item", typeof (ImageInfo))]
        public ItemInfoList<ImageInfo> Images {
            get { return _images; }
        }

        private void Init() {
            _images = new ItemInfoList<ImageInfo> {Owner = this};
            _images.AddItem += ImagesInsertItem;
            _images.InsertItem += ImagesInsertItem;
            _images.RemoveItem += ImagesRemoveItem;
            ShareStatusChanged += OnShareStatusChanged;
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                _images.AddItem -= ImagesInsertItem;
                _images.InsertItem -= ImagesInsertItem;
                _images.RemoveItem -= ImagesRemoveItem;
                ShareStatusChanged -= OnShareStatusChanged;
                Images.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Serves both Add and Insert. Adding an image that is not Shared to a Shared album demotes
        /// the album to Sharing, while adding an already Shared image leaves it Shared.
        /// </summary>
        private void ImagesInsertItem(object sender, IItemPositionEventArgs<ImageInfo> e) {
            if (ShareStatus.Shared != e.Item.Status && ShareStatus.Shared == Status)
                Status = ShareStatus.Sharing;
            e.Item.PropertyChanged += ImageAttributeChanged;
        }

        private void ImagesRemoveItem(object sender, IItemPositionEventArgs<ImageInfo> e) {
            if (ShareStatus.Shared == Status)
                Status = ShareStatus.Sharing;
            e.Item.PropertyChanged -= ImageAttributeChanged;
        }

        private void OnShareStatusChanged(object sender, PropertyChangedEventArgs e) {
            // Status changes must carry a ShareStatus value; any other NewValue, null included,
            // throws.
            if (!(e.NewValue is ShareStatus))
                throw new BranorexBusinessException("Status cannot be null there");
            ShareStatus status = (ShareStatus) e.NewValue;
            switch (status) {
                case ShareStatus.Sharing:
                    foreach (ImageInfo imageInfo in Images)
                        if (imageInfo.Status != ShareStatus.Shared)
                            imageInfo.Status = ShareStatus.Sharing;
                    break;
                case ShareStatus.ShareCancelPending:
                    // Images with any status other than NotShared are marked for cancellation;
                    // NotShared images are left untouched.
                    foreach (ImageInfo imageInfo in Images)
                        if (ShareStatus.NotShared != imageInfo.Status)
                            imageInfo.Status = ShareStatus.ShareCancelPending;
                    break;
            }
        }

        private void ImageAttributeChanged(object sender, PropertyChangedEventArgs e) {
            ImageInfo ii = sender as ImageInfo;
            if (ii == null)
                throw new BranorexBusinessException("Image cannot be null there");
            if (ShareStatus.Shared == Status)
                Status = ShareStatus.Sharing;
        }
    }
}
