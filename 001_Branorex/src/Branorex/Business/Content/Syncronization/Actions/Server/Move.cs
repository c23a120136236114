/*
 * Serialized form of a move reported by the server, written with operation "move".
 */
namespace Branorex.Business.Content.Syncronization.Actions.Server
{
	using System.Xml;
	using System.Xml.Serialization;

	using Branorex.Business.Content.Syncronization.Actions.Local;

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

		[XmlElement("position")]
		public string Position { get; set; }

		#endregion

		#region Methods

		public override LocalBase GetAction()
		{
			// Values are copied as they are; the local Move parses Position and appends when it is
			// not a usable number.
			return new Local.Move
				   {
					   Path = this.Path,
					   DestinationPath = this.DestinationPath,
					   Position = this.Position
				   };
		}

		#endregion
	}
}
