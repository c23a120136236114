/*
 * A server-reported caption change, turned into a local RenameCaption with the same path and new
 * caption.
 */
namespace Branorex.Business.Content.Syncronization.Actions.Server
{
	using System.Xml;
	using System.Xml.Serialization;

	using Branorex.Business.Content.Syncronization.Actions.Local;

	public sealed class RenameCaption : ServerBase
	{
		#region Properties

		[XmlElement("newCaption")]
		public string NewCaption { get; set; }

		#endregion

		#region Methods

		public override LocalBase GetAction()
		{
			return new Local.RenameCaption { Path = this.Path, NewCaption = this.NewCaption };
		}

		#endregion
	}
}
