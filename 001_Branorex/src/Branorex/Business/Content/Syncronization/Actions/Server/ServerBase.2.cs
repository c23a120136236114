#region

using System.Xml.Serialization;

#endregion

namespace Branorex.Business.Content.Syncronization.Actions.Server
{
    /// <summary>
    /// Every concrete server action must be listed here, or XmlSerializer cannot write or read it
    /// through this base type.
    /// </summary>
    [XmlRoot("action")]
    [XmlInclude(typeof (ItemSetting))]
    [XmlInclude(typeof (LayoutSetting))]
    [XmlInclude(typeof (Add))]
    [XmlInclude(typeof (Remove))]
    [XmlInclude(typeof (Move))]
    [XmlInclude(typeof (Rename))]
    public abstract class ServerBase
    {
        #region Constructors and Destructors

        protected ServerBase()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Written as the operation attribute; each subclass constructor sets it, so the server can
        /// tell the actions apart.
        /// </summary>
        [XmlAttribute("operation")]
        public string ServerCommand { get; set; }

        [XmlElement("itemPath")]
        public PathNavigator Path { get; set; }

        #endregion
    }
}
