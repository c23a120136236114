/*
 * Widget is an XML-serializable site item with two read-only content parts, stored as the
 * "content" and "serverInfo" elements. GetContent returns the content part. Attributes name the
 * synchronizers for the whole item and for its content.
 */
using System.Xml.Serialization;
using Branorex.Business.Content.Syncronization.Synchronizers;
using Branorex.Business.Content.Attributes;

namespace Branorex.Business.Content
{
    [XmlRoot("widget")]
    [Synchronizer(typeof(BlockSync))]
    public sealed class Widget : SiteItem
    {
        /// <summary>
        /// Both parts start as new instances, so GetContent returns non-null unless a setter later
        /// assigns null.
        /// </summary>
        public Widget()
        {
            this.ServerInfo = new ReadonlyContent();
            this.Content = new ReadonlyContent();
        }

        [XmlElement("content")]
        [Synchronizer(typeof(ContentSync))]
        public ReadonlyContent Content { get; set; }

        [XmlElement("serverInfo")]
        public ReadonlyContent ServerInfo { get; set; }

        public override ContentItemAbstract GetContent()
        {
            return this.Content;
        }
    }
}
