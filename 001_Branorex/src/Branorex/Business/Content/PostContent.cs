/*
 * Post content whose Categories text is written to XML as a CDATA section under categories, with
 * Tags as a plain element.
 */
namespace Branorex.Business.Content
{
    using System.Xml;
    using System.Xml.Serialization;
    using Branorex.Business.Content.Attributes.Synchronization;

    [XmlRoot("content")]
    public sealed class PostContent : WebContent
    {
        public PostContent()
        {
        }

        [XmlIgnore]
        [ServerHtml("categories")]
        public string Categories
        {
            get;
            set;
        }

        [XmlElement("categories")]
        public XmlNode CategoriesCData
        {
            // Each read builds a new CDATA node from Categories; on write, a null node sets
            // Categories to null, and any other node sets it to that node's Value.
            get { return new XmlDocument().CreateCDataSection(Categories); }
            set { Categories = value == null ? null : (string)value.Value; }
        }

        [Server]
        [XmlElement("tags")]
        public string Tags
        {
            get;
            set;
        }
    }
}
