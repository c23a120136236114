/*
 * Carries a content string from the server and turns it into a local Content action named "value"
 * for the same path.
 */
namespace Branorex.Business.Content.Syncronization.Actions.Server
{
	using System.Xml;
	using System.Xml.Serialization;

	using Branorex.Business.Content.Syncronization.Actions.Local;

	public sealed class Content : ServerBase
	{
		#region Properties

		[XmlElement("value")]
		public string Value { get; set; }

		#endregion

		#region Methods

		public override LocalBase GetAction()
		{
			return new Local.Content(this.Path, "value", this.Value);
		}

		#endregion
	}
}
