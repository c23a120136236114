namespace Branorex.Business.Content.Syncronization.Actions.Server
{
	using System.Xml.Serialization;

	using Branorex.Business.Content.Syncronization.Actions.Local;

	using Common;

	/// <summary>
	/// Used to convert server-side Action objects into xml.
	/// Does not contain any property setters
	/// </summary>
	public abstract class ServerBase
	{
		protected ServerBase()
		{
			this.Priority = ActionPriority.Normal;
		}

		[XmlAttribute]
		public ActionPriority Priority { get; set; }

		/// <summary>
		/// Written as the runtime type name. The empty setter only lets the serializer accept the
		/// attribute.
		/// </summary>
		[XmlAttribute]
		public string Name
		{
			get
			{
				return this.GetType().Name;
			}
			set { }
		}

		[XmlAttribute]
		public PathNavigator Path { get; set; }

		public abstract LocalBase GetAction();
	}
}
