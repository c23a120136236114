/*
 * Holds the actions of one synchronisation pass: local actions applied to a Site and server
 * actions sent as XML. LocalActions and SiteItemPath are XmlIgnore, so only ServerActions is
 * written, as "action" elements inside "actions". Clear resets all three collections for the next
 * pass.
 */
namespace Branorex.Business.Content.Syncronization.Actions
{
	using System.Collections.Generic;
	using System.IO;
	using System.Xml;
	using System.Xml.Serialization;

	using Branorex.Business.Content.Syncronization.Actions.Local;
	using Branorex.Business.Content.Syncronization.Actions.Server;
	using Branorex.Business.Content.Theme;
	using Branorex.Patterns;

	[XmlRoot("actionsController")]
	[XmlInclude(typeof(PropertyBase))]
	public sealed class ActionsController
	{
		public ActionsController()
		{
			this.LocalActions = new List<LocalBase>();
			this.ServerActions = new List<ServerBase>();
			this.SiteItemPath = new Dictionary<SiteItem, PathNavigator>();
		}
		[XmlIgnore]
		public List<LocalBase> LocalActions { get; private set; }
		[XmlIgnore]
		public Dictionary<SiteItem, PathNavigator> SiteItemPath { get; private set; }

		[XmlArray("actions")]
		[XmlArrayItem("action", typeof(ServerBase))]
		public List<ServerBase> ServerActions { get; set; }


		public void ApplyLocalActions(Site site)
		{
			ActionsComparer comparer = new ActionsComparer();
			// The sort is done in place, so LocalActions keeps the priority order after this call.
			// List.Sort is not stable, so actions of equal priority may run in any order.
			this.LocalActions.Sort(comparer);

			foreach (LocalBase item in this.LocalActions)
			{
				item.Apply(site);
			}
		}

		public void Clear()
		{
			this.LocalActions.Clear();
			this.ServerActions.Clear();
			this.SiteItemPath.Clear();
		}

		public string GetServerActionsXml()
		{
			string xml;
			using (StringWriter stringWriter = new StringWriter())
			{
				XmlSerializer serializer = ClassFactory.CreateSerializer(typeof(ActionsController));
				// The single empty namespace entry keeps the serializer from writing its default
				// xmlns declarations on the root.
				serializer.Serialize(stringWriter, this, new XmlSerializerNamespaces(new[] { new XmlQualifiedName(string.Empty) }));
				stringWriter.Close();
				xml = stringWriter.GetStringBuilder().ToString();
			}

			return xml;
		}
	}
}
