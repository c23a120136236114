using System;
using System.Drawing;
using System.Xml.Serialization;

namespace Branorex.Business.Content
{
    /// <summary>
    /// An image of the site, named by its file name in the images folder, with its own size and
    /// the zoom it is shown at.
    /// </summary>
    [XmlRoot("image")]
    public sealed class ImageItem : SiteItem
    {
        private ImageItem()
        {
            Zoom = 1;
        }

        public ImageItem(string name)
            : this()
        {
            Name = name;
        }

        [XmlElement("size")]
        public Size Size { get; set; }

        [XmlElement("zoom")]
        public double Zoom { get; set; }

        /// <summary>
        /// The size the image is shown at: Size times Zoom, rounded.
        /// </summary>
        [XmlIgnore]
        public Size ZoomedSize
        {
            get { return new Size((int)Math.Round(Size.Width * Zoom), (int)Math.Round(Size.Height * Zoom)); }
        }

        /// <summary>
        /// An image has no content of its own.
        /// </summary>
        public override ContentItemAbstract GetContent()
        {
            return null;
        }
    }
}
