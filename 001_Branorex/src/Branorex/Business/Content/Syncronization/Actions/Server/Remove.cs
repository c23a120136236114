/*
 * A server-reported removal, written with operation "remove", that maps to a local Remove of the
 * same path.
 */
namespace Branorex.Business.Content.Syncronization.Actions.Server
{
	using System.Xml.Serialization;

	using Branorex.Business.Content.Syncronization.Actions.Local;

	[XmlRoot("action")]
	public sealed class Remove : ServerBase
	{
		#region Constructors and Destructors

		public Remove()
		{
			this.ServerCommand = "remove";
		}

		#endregion

		#region Methods

		public override LocalBase GetAction()
		{
			return new Local.Remove { Path = this.Path };
		}

		#endregion
	}
}
