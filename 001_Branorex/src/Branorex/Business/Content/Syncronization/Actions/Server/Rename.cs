/*
 * A server-reported rename, written with operation "rename", that becomes a local Rename carrying
 * the same path and new name.
 */
namespace Branorex.Business.Content.Syncronization.Actions.Server
{
	using System.Xml.Serialization;
	using Local;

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

		#region Methods

		public override LocalBase GetAction()
		{
			return new Local.Rename { Path = this.Path, NewName = this.NewName };
		}

		#endregion
	}
}
