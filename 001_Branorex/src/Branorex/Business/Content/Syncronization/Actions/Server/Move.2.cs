#region

using System.Xml.Serialization;

#endregion

namespace Branorex.Business.Content.Syncronization.Actions.Server
{
    /// <summary>
    /// A "move" operation from Path to the destination path.
    /// </summary>
    [XmlRoot("action")]
    public sealed class Move : ServerBase
    {
        #region Constructors and Destructors

        public Move()
        {
            this.ServerCommand = "move";
        }

        #endregion

        #region Properties

        [XmlElement("destination")]
        public PathNavigator DestinationPath { get; set; }

        #endregion
    }
}
