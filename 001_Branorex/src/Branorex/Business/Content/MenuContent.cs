/*
 * Content type with no members of its own that serializes under an XML root named content.
 */
namespace Branorex.Business.Content
{
    using System.Xml.Serialization;

    [XmlRoot("content")]
    public sealed class MenuContent : ContentItemAbstract
    {
        public MenuContent()
        {
        }
    }
}
