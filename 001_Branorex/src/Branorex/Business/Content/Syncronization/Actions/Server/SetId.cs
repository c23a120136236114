/*
 * A server-reported id change; its old and new values are handed to a local SetId, which replaces
 * them in the item's content.
 */
namespace Branorex.Business.Content.Syncronization.Actions.Server
{
	using System.Xml.Serialization;
	using Branorex.Business.Content.Syncronization.Actions.Local;

	public sealed class SetId : ServerBase
	{
		#region Properties

		[XmlElement("oldValue")]
		public string OldValue { get; set; }

		[XmlElement("newValue")]
		public string NewValue { get; set; }

		#endregion

		#region Methods

		public override LocalBase GetAction()
		{
			return new Local.SetId(this.Path, this.OldValue, this.NewValue);
		}

		#endregion
	}
}
