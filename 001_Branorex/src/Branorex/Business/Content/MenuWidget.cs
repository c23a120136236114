/*
 * Site item whose content and serverInfo elements are both MenuContent. The constructor creates
 * both, so neither starts null, and GetContent returns Content rather than ServerInfo.
 */
namespace Branorex.Business.Content
{
    using System.Xml.Serialization;

    using Branorex.Business.Content.Syncronization.Synchronizers;

    [XmlRoot("menuWidget")]
    [Attributes.Synchronizer(typeof(MenuWidgetSync))]
    public sealed class MenuWidget : SiteItem
    {
        public MenuWidget()
        {
            ServerInfo = new MenuContent();
            Content = new MenuContent();
        }

        /// <summary>
        /// Only Content carries the ContentSync synchronizer attribute; ServerInfo has none.
        /// </summary>
        [XmlElement("content")]
        [Attributes.Synchronizer(typeof(ContentSync))]
        public MenuContent Content { get; set; } 

        [XmlElement("serverInfo")]
        public MenuContent ServerInfo { get; set; }


        public override ContentItemAbstract GetContent()
        {
            return Content;
        }
    }
}
