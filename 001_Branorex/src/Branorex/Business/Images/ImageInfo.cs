/*
 * Image record inside an album, serialized to XML as Item. Description, Categories and Keywords
 * raise OnPropertyChanged with their attribute type, old value and new value only when the value
 * really changes, and AlbumInfo listens to these. Source is a plain property that sends no
 * notification.
 */
using System.IO;
using System.Xml.Serialization;

using Branorex.Patterns;

namespace Branorex.Business.Images {
    [XmlRoot("Item")]
    public sealed class ImageInfo : ItemInfo {
        private string _description = "";
        private string _keywords = "";
        private string _categories = "";

        public ImageInfo() {}

        public ImageInfo(ImageInfo imageInfo)
            : base(imageInfo) {
            // Copying goes through the setters, so each value that differs from the defaults
            // raises a change notification on the new instance.
            Description = imageInfo.Description;
            Categories = imageInfo.Categories;
            Source = imageInfo.Source;
            Keywords = imageInfo.Keywords;
        }

        [XmlElement("description")]
        public string Description {
            get { return _description; }
            set {
                if (_description == value) return;
                string oldValue = _description;
                _description = value;
                OnPropertyChanged(AttributeType.Description, oldValue, _description);
            }
        }

        [XmlElement("categories")]
        public string Categories {
            get { return _categories; }
            set {
                if (_categories == value) return;
                string oldValue = _categories;
                _categories = value;
                OnPropertyChanged(AttributeType.Categories, oldValue, _categories);
            }
        }

        [XmlIgnore]
        public string Format {
            // Includes the leading dot: a Source of "photos/cat.jpg" gives ".jpg", and a Source
            // with no extension gives an empty string.
            get { return Path.GetExtension(Source); }
        }

        [XmlElement("keywords")]
        public string Keywords {
            get { return _keywords; }
            set {
                if (_keywords == value) return;
                string oldValue = _keywords;
                _keywords = value;
                OnPropertyChanged(AttributeType.Keywords, oldValue, _keywords);
            }
        }

        [XmlElement("source")]
        public string Source { get; set; }

        /// <summary>
        /// Categories are not searched, and the checks stop at the first of Title, Keywords or
        /// Description that matches.
        /// </summary>
        public bool ContainsIgnoreCase(string text) {
            return
                InvariantCultureCompare.Contains(Title, text) ||
                    InvariantCultureCompare.Contains(Keywords, text) ||
                        InvariantCultureCompare.Contains(Description, text);
        }
    }
}
