/*
 * Describes an XML-serializable "add" action that names an item and its type for the server.
 */
#region

using System.Xml.Serialization;

#endregion

namespace Branorex.Business.Content.Syncronization.Actions.Server
{
    [XmlRoot("action")]
    public sealed class Add : ServerBase
    {
        #region Constructors and Destructors

        public Add()
        {
            // Fixes the command string that identifies this action as an add.
            this.ServerCommand = "add";
        }

        #endregion

        #region Properties

        [XmlElement("name")]
        public string Name { get; set; }

        [XmlElement("type")]
        public string ItemType { get; set; }

        #endregion
    }
}
