/*
 * A server-reported property change, given as a name and a value element, that becomes a local
 * Setting on the same path.
 */
namespace Branorex.Business.Content.Syncronization.Actions.Server
{
	using System.Xml;
	using System.Xml.Serialization;

	using Branorex.Business.Content.Syncronization.Actions.Local;

	public class Setting : ServerBase
	{
		#region Properties

		[XmlElement("name")]
		public string Name { get; set; }

		/// <summary>
		/// Deserialized values arrive as XmlElement objects and are passed to the local Setting
		/// unchanged.
		/// </summary>
		[XmlElement("value", typeof(XmlElement))]
		public object Value { get; set; }

		#endregion

		#region Methods

		public override LocalBase GetAction()
		{
			return new Local.Setting(this.Path, this.Name, this.Value);
		}

		#endregion
	}
}
