#region

using System.Xml.Serialization;

#endregion

namespace Branorex.Business.Content.Syncronization.Actions.Server
{
    /// <summary>
    /// A "remove" operation; the target item comes only from Path.
    /// </summary>
    [XmlRoot("action")]
    public sealed class Remove : ServerBase
    {
        #region Constructors and Destructors

        public Remove()
        {
            this.ServerCommand = "remove";
        }

        #endregion
    }
}
