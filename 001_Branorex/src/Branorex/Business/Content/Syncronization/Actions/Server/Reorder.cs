/*
 * A server-reported position change, passed on as text to a local Reorder, which parses it.
 */
namespace Branorex.Business.Content.Syncronization.Actions.Server
{
	using System.Xml;
	using System.Xml.Serialization;

	using Branorex.Business.Content.Syncronization.Actions.Local;

	public sealed class Reorder : ServerBase
	{
		#region Properties

		[XmlElement("position")]
		public string Position { get; set; }

		#endregion

		#region Methods

		public override LocalBase GetAction()
		{
			return new Local.Reorder { Path = this.Path, Position = this.Position };
		}

		#endregion
	}
}
