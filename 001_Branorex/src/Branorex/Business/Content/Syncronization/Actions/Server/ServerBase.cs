namespace Branorex.Business.Content.Syncronization.Actions.Server
{
	using System.Xml.Serialization;

	using Branorex.Business.Content.Syncronization.Actions.Local;

	using Common;

	/// <summary>
	/// Used to convert server-side Action objects into xml.
	/// Does not contain any property setters
	/// Every concrete server action must be listed here, or XmlSerializer cannot write or read it
	/// through this base type.
	/// </summary>
	[XmlRoot("action")]
	[XmlInclude(typeof (ItemSetting))]
	[XmlInclude(typeof (LayoutSetting))]
	[XmlInclude(typeof (Add))]
	[XmlInclude(typeof (Remove))]
	[XmlInclude(typeof (Move))]
	[XmlInclude(typeof (Rename))]
	public abstract class ServerBase
	{
		protected ServerBase()
		{
			this.Priority = ActionPriority.Normal;
		}

		[XmlAttribute]
		public ActionPriority Priority { get; set; }

		/// <summary>
		/// The runtime type name. It is not written: the operation attribute names the action, and
		/// Add and ItemSetting write a "name" element of their own.
		/// </summary>
		[XmlIgnore]
		public string Name
		{
			get
			{
				return this.GetType().Name;
			}
			set { }
		}

		/// <summary>
		/// Written as the operation attribute; each subclass constructor sets it, so the server can
		/// tell the actions apart.
		/// </summary>
		[XmlAttribute("operation")]
		public string ServerCommand { get; set; }

		[XmlElement("itemPath")]
		public PathNavigator Path { get; set; }

		/// <summary>
		/// The local action that applies a server-reported action to the site; null for the
		/// actions that are only sent.
		/// </summary>
		public virtual LocalBase GetAction()
		{
			return null;
		}
	}
}
