namespace Branorex.Business.Content.Syncronization.Actions.Server
{
	using System.Xml.Serialization;
	using Local;

	public sealed class Rename : ServerBase
	{
		#region Properties

		[XmlElement("newName")]
		public string NewName { get; set; }

		#endregion

		#region Methods

		/// <summary>
		/// The local Rename takes the Higher priority and only the path and the new name.
		/// </summary>
		public override LocalBase GetAction()
		{
			return new Local.Rename { Path = this.Path, NewName = this.NewName };
		}

		#endregion
	}
}
