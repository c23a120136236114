/*
 * Base of actions applied to a local Site. Path locates the target item, and Priority, Normal
 * unless a subclass changes it, decides the order in ActionsController.
 */
namespace Branorex.Business.Content.Syncronization.Actions.Local
{
	using System.Xml.Serialization;

	/// <summary>
	/// The XmlInclude list lets XmlSerializer read and write these derived actions through this
	/// base type.
	/// </summary>
	[XmlRoot("action")]
	[XmlInclude(typeof(Setting))]
	[XmlInclude(typeof(Move))]
	[XmlInclude(typeof(SetLayout))]
	[XmlInclude(typeof(Add))]
	[XmlInclude(typeof(Remove))]
	[XmlInclude(typeof(Content))]
	[XmlInclude(typeof(Rename))]
	[XmlInclude(typeof(SetId))]
	[XmlInclude(typeof(SetOldServerSetting))]
	public abstract class LocalBase
	{
		public abstract void Apply(Site site);

		protected LocalBase()
		{
			this.Priority = ActionPriority.Normal;
		}

		[XmlElement("path")] 
		public PathNavigator Path { get; set; }
		
		[XmlElement("priority")]
		public ActionPriority Priority { get; set; }
	}
}
