namespace Branorex.Business.Content.Syncronization.Actions.Local
{
	using System.Xml;
	using System.Xml.Serialization;


	[XmlRoot("action")]
	public sealed class Content : Setting, IExtraValues, ILoadContent
	{
		private Content()
		{
		}

		/// <summary>
		/// The value argument is ignored and Value starts out null. ServerContent sets it later.
		/// </summary>
		public Content(PathNavigator path, string name, object value)
			: base(path, name, null)
		{
		}

		/// <summary>
		/// Non serializable property of way used to avoid calling Value.ToString()
		/// We can not expect what type of actions content action is associated with on client side.
		/// It's not string in many cases, such as Heading or content-filter classes.
		/// </summary>
		[XmlIgnore]
		public string ServerContent
		{
			get
			{
				return this.Value as string;
			}
			set
			{
				this.Value = value;
			}
		}

		/// <summary>
		/// Replaces a non-empty path with an id-only path. The id is read from "content/id" under
		/// the item's parent node in the given document. If that node is absent, SelectSingleNode
		/// returns null and reading InnerText throws.
		/// </summary>
		public void ExtractValues(XmlDocument xml)
		{
			if (!string.IsNullOrEmpty(this.Path.Path))
			{
				string xpath = Helpers.GetParentPath(this.Path) + "/content/id";
				string id = xml.SelectSingleNode(xpath).InnerText;

				this.Path = new PathNavigator(this.Path.ItemType) { Id = id };
			}
		}

		public string Id
		{
			get
			{
				return this.Path.Id;
			}
		}

	}
}
