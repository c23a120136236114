#region

using System.Xml.Serialization;

#endregion

namespace Branorex.Business.Content.Syncronization.Actions.Server
{
    /// <summary>
    /// A "rename" operation giving the item at Path a new name.
    /// </summary>
    [XmlRoot("action")]
    public sealed class Rename : ServerBase
    {
        #region Constructors and Destructors

        public Rename()
        {
            this.ServerCommand = "rename";
        }

        #endregion

        #region Properties

        [XmlElement("newName")]
        public string NewName { get; set; }

        #endregion
    }
}
