/*
 * Holds a named collage for the site: a Slider and its HtmlProperties, stored under a "collage"
 * XML root and tied to CollageSync through the Synchronizer attribute. The slider is also exposed
 * as one serialized XML string for the synchronization layer. This item yields no
 * ContentItemAbstract.
 */
using System.Management;
using System.Xml.Serialization;
using Branorex.Business.Api;
using Branorex.Business.Content.Attributes;
using Branorex.Business.Content.Attributes.Synchronization;
using Branorex.Business.Content.Syncronization.Synchronizers;
using Branorex.Business.Header;
using Branorex.Patterns;

namespace Branorex.Business.Content
{
    [XmlRoot("collage")]
    [Synchronizer(typeof(CollageSync))]
    public sealed class CollageItem : SiteItem
    {
        /// <summary>
        /// Chains to the public constructor with a null name, so Collage and HtmlProperties are
        /// still created when no name is given.
        /// </summary>
        private CollageItem()
            : this(null) { }

        public CollageItem(string name)
        {
            Collage = new Slider();
            Name = name;
            HtmlProperties = new HtmlProperties();
        }

        [XmlElement("slider")]
        public Slider Collage { get; set; }

        [XmlIgnore]
        [Attributes.Synchronization.Collage]
        public string XmlCollage
        {
            // Gives null instead of serializing when Collage has been set to null. XmlIgnore keeps
            // this string out of the XML output, so the slider is written only once, as the slider
            // element.
            get { return Collage != null ? BranorexNetDeserializer.SerializeObject<Slider>(Collage) : null; }
        }

        [XmlElement("htmlProperties")]
        public HtmlProperties HtmlProperties { get; set; }
        
        public override ContentItemAbstract GetContent()
        {
            // Always null, so callers get no content object from a collage.
            return null;
        }
    }
}
