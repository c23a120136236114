using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using Branorex.Business.Content.Attributes.Synchronization;
using Branorex.Business.Content.Theme;
using Branorex.Business.Layout;

namespace Branorex.Business.Content.Syncronization
{
	/// <summary>
	/// Reflection and path helpers of content synchronization: properties and their merge rules,
	/// XPath of an item in the server's site XML, the collection an item belongs to.
	/// </summary>
	internal static class Helpers
	{
		/// <summary>
		/// Separates the names in a path ("about/team", "sidebar1/menu/").
		/// </summary>
		public const char Separator = '/';

		public static object GetPropertyValue(object instance, string propertyName)
		{
			if (instance == null)
			{
				return null;
			}

			PropertyInfo p = instance.GetType().GetProperty(propertyName);
			return p != null ? p.GetValue(instance, null) : null;
		}

		/// <summary>
		/// The server id of the item's content; null for no item or no content.
		/// </summary>
		public static string GetId(SiteItem item)
		{
			ContentItemAbstract content = item != null ? item.GetContent() : null;
			return content != null ? content.Id : null;
		}

		public static IEnumerable<PropertyInfo> GetProperties(Type type)
		{
			return type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
		}

		public static IEnumerable<PropertyInfo> GetBrowsableProperties(Type type)
		{
			return GetProperties(type).Where(delegate(PropertyInfo p)
			{
				BrowsableAttribute browsable = (BrowsableAttribute)Attribute.GetCustomAttribute(p, typeof(BrowsableAttribute));
				return browsable == null || browsable.Browsable;
			});
		}

		/// <summary>
		/// The merge rule set on the named property of the type; null when it has none.
		/// </summary>
		public static AbstractCompareAttribute GetAbstractAttribute(Type type, string propertyName)
		{
			PropertyInfo p = type.GetProperty(propertyName);
			return p == null ? null : (AbstractCompareAttribute)Attribute.GetCustomAttribute(p, typeof(AbstractCompareAttribute), true);
		}

		/// <summary>
		/// Reads an object of the type from an XML fragment, whatever the name of its root element.
		/// </summary>
		public static object CreateObject(Type type, string xml)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xml);
			XmlSerializer serializer = ClassFactory.GetXmlSerializer(type, doc.DocumentElement.Name);
			using (XmlNodeReader reader = new XmlNodeReader(doc.DocumentElement))
			{
				return serializer.Deserialize(reader);
			}
		}

		/// <summary>
		/// Strips a "-N" suffix: "Home-3" gives "Home", "Home" stays "Home".
		/// </summary>
		public static string StripNumberSuffix(string name)
		{
			Match match = Regex.Match(name ?? string.Empty, "^(.+)-[0-9]+$");
			return match.Success ? match.Groups[1].Value : name;
		}

		/// <summary>
		/// The XPath of the item's element in the site XML: the footer and the defaults under the
		/// site's content, an item by id when the path has one, else
		/// page by page for pages ("/site/pages/page[name='a']/pages/page[name='b']"), inside its
		/// sidebar for blocks, by name for other items.
		/// </summary>
		public static string GetParentPath(PathNavigator path)
		{
			if (path.ItemType == SiteItem.FooterContentItemString || path.ItemType == "defaults")
			{
				return "/site/content/" + path.ItemType;
			}

			if (path.HasId)
			{
				return string.Format("//{0}[content/id={1}]", path.ItemType ?? "*", Synchronizers.MenuWidgetSync.ToXPathLiteral(path.Id));
			}

			string[] parts = (path.Path ?? string.Empty).Split(new[] { Separator }, StringSplitOptions.RemoveEmptyEntries);
			if (path.ItemType == "page")
			{
				return "/site" + string.Concat(parts.Select(name => "/pages/page[name=" + Synchronizers.MenuWidgetSync.ToXPathLiteral(name) + "]").ToArray());
			}

			string item = string.Format("//{0}[name={1}]", path.ItemType ?? "*", Synchronizers.MenuWidgetSync.ToXPathLiteral(parts.Length > 0 ? parts[parts.Length - 1] : string.Empty));
			return parts.Length > 1 ? "//sidebar[name=" + Synchronizers.MenuWidgetSync.ToXPathLiteral(parts[0]) + "]" + item : item;
		}

		/// <summary>
		/// The collection of the owner (the site, a page, a sidebar) that holds items of the type:
		/// the one whose XmlArrayItem names the type, else the owner's only collection.
		/// </summary>
		public static ISiteItemsCollection GetSiteItemsCollection(object owner, string itemType)
		{
			List<PropertyInfo> collections = GetProperties(owner.GetType())
				.Where(p => typeof(ISiteItemsCollection).IsAssignableFrom(p.PropertyType)).ToList();

			foreach (PropertyInfo p in collections)
			{
				foreach (XmlArrayItemAttribute arrayItem in Attribute.GetCustomAttributes(p, typeof(XmlArrayItemAttribute)))
				{
					if (arrayItem.ElementName == itemType)
					{
						return (ISiteItemsCollection)p.GetValue(owner, null);
					}
				}
			}

			return collections.Count == 1 ? (ISiteItemsCollection)collections[0].GetValue(owner, null) : null;
		}

		/// <summary>
		/// The collection that holds the item: its parent's children, a collection of the site, or
		/// the blocks of a sidebar; null when the item is in none.
		/// </summary>
		public static ISiteItemsCollection GetSiteItemsCollection(Site site, SiteItem item)
		{
			TreeItem treeItem = item as TreeItem;
			if (treeItem != null && treeItem.Parent != null)
			{
				return treeItem.Parent.Children;
			}

			return FindOwnerCollection(site, item);
		}

		private static ISiteItemsCollection FindOwnerCollection(object owner, SiteItem item)
		{
			foreach (PropertyInfo p in GetProperties(owner.GetType()))
			{
				if (!typeof(ISiteItemsCollection).IsAssignableFrom(p.PropertyType))
				{
					continue;
				}

				ISiteItemsCollection collection = (ISiteItemsCollection)p.GetValue(owner, null);
				foreach (object child in collection)
				{
					if (child == item)
					{
						return collection;
					}

					ISiteItemsCollection found = child is TreeItem ? null : FindOwnerCollection(child, item);
					if (found != null)
					{
						return found;
					}
				}
			}

			return null;
		}

		public static bool IsSimpleType(Type type)
		{
			type = Nullable.GetUnderlyingType(type) ?? type;
			return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
		}

		/// <summary>
		/// Converts a value read from the server (the value itself, its text, or an XML node) to
		/// the type of the property it is written to.
		/// </summary>
		public static object ConvertValue(object value, Type type)
		{
			XmlNode node = value as XmlNode;
			if (node != null)
			{
				value = node.InnerText;
			}

			if (value == null || type.IsInstanceOfType(value))
			{
				return value;
			}

			string text = Convert.ToString(value, CultureInfo.InvariantCulture);
			Type target = Nullable.GetUnderlyingType(type) ?? type;
			if (text.Length == 0 && target != type)
			{
				return null;
			}

			if (target == typeof(DateTime))
			{
				return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
			}

			if (target == typeof(bool))
			{
				return XmlConvert.ToBoolean(text);
			}

			return TypeDescriptor.GetConverter(target).ConvertFromInvariantString(text);
		}

		/// <summary>
		/// Gives the content the new server id where it still holds the old one (an empty old id
		/// matches an item that has none yet).
		/// </summary>
		public static void ReplaceId(ContentItemAbstract content, string docType, string oldId, string newId, Site site)
		{
			if (content != null && (content.Id == oldId || string.IsNullOrEmpty(oldId) && string.IsNullOrEmpty(content.Id)))
			{
				content.Id = newId;
			}
		}

		/// <summary>
		/// Gives the panel's content the layout the theme settings produced for it.
		/// </summary>
		public static void ApplyLayoutChanges(Site site, ThemeSettings settings, SiteItemPanel item, ILayout layout)
		{
			item.GetContent().Layout = layout;
		}
	}
}
