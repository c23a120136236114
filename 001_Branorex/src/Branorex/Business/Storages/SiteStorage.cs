/*
 * Save and Load mirror each other around one shared walk. Save serializes the whole Site into
 * site.xml and then visits every markup property to write its file. Load deserializes site.xml
 * first and then visits the same properties to read their files back. WalkMarkup finds the Site
 * collections marked with FolderName, and WalkItems recurses through tree children and sidebar
 * blocks, building each file path from the folder and item names, so both directions compute the
 * same paths. Load must deserialize before walking, because the walk enumerates the items of the
 * site it is given.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using Branorex.Business.Content;
using Branorex.Business.Content.Attributes;
using Branorex.IO.Fso;

namespace Branorex.Business.Storages
{
    /// <summary>
    /// Saves a site into a file store and reads it back: the model goes to "site.xml"; the
    /// markup the XML leaves out (text properties marked [HtmlMarkup] and [XmlIgnore], such as
    /// a block's HTML) goes to one file per item, "Folder/owner/name.html", in the folder the
    /// site's collection is marked with.
    /// </summary>
    public static class SiteStorage
    {
        public const string SiteFileName = "site.xml";

        public static void Save(Site site, IFsoLayer fso)
        {
            using (var writer = new StringWriter())
            {
                ClassFactory.GetXmlSerializer(typeof(Site)).Serialize(writer, site);
                fso.Write(SiteFileName, writer.ToString());
            }
            // The walk builds the same paths that Load uses, so each markup file written here is
            // found again by Load.
            WalkMarkup(site, delegate(string file, ContentItemAbstract content, PropertyInfo property)
            {
                // WalkItems only passes string properties, so the cast holds; null means the item
                // has no markup at this save.
                var html = (string)property.GetValue(content, null);
                if (html != null)
                {
                    fso.Write(file, html);
                }
                else if (fso.FileExists(file))
                {
                    // An earlier save's markup is not read back into an item that has none.
                    fso.Delete(file);
                }
            });
        }

        public static Site Load(IFsoLayer fso)
        {
            Site site;
            using (var reader = new StringReader(fso.ReadText(SiteFileName)))
            {
                site = (Site)ClassFactory.GetXmlSerializer(typeof(Site)).Deserialize(reader);
            }
            // Only items present in the deserialized site are visited, so a markup file that
            // matches no item is never read.
            WalkMarkup(site, delegate(string file, ContentItemAbstract content, PropertyInfo property)
            {
                // With no file the property keeps the value it had after deserialization, which
                // site.xml never sets.
                if (fso.FileExists(file))
                {
                    property.SetValue(content, fso.ReadText(file), null);
                }
            });
            return site;
        }

        private static void WalkMarkup(Site site, Action<string, ContentItemAbstract, PropertyInfo> action)
        {
            foreach (PropertyInfo collection in typeof(Site).GetProperties())
            {
                var folder = (FolderName)Attribute.GetCustomAttribute(collection, typeof(FolderName));
                if (folder != null)
                {
                    // The attribute's value is the root folder for every item in that collection.
                    WalkItems(folder.Value, (IEnumerable)collection.GetValue(site, null), action);
                }
            }
        }

        private static void WalkItems(string folder, IEnumerable items, Action<string, ContentItemAbstract, PropertyInfo> action)
        {
            // Each element is cast to SiteItem, so every collection walked must hold only SiteItem
            // objects.
            foreach (SiteItem item in items)
            {
                ContentItemAbstract content = item.GetContent();
                // An item without content gets no markup file, but its children and blocks are
                // still walked below.
                if (content != null)
                {
                    foreach (PropertyInfo property in content.GetType().GetProperties())
                    {
                        if (property.PropertyType == typeof(string)
                            && Attribute.IsDefined(property, typeof(HtmlMarkupAttribute))
                            && Attribute.IsDefined(property, typeof(System.Xml.Serialization.XmlIgnoreAttribute)))
                        {
                            // For folder "Pages" and an item named "home" this gives
                            // "Pages/home.html".
                            action(folder + "/" + item.Name + ".html", content, property);
                        }
                    }
                }
                if (item is TreeItem)
                {
                    // Children go one folder deeper: a child "about" of "home" gets
                    // "Pages/home/about.html".
                    WalkItems(folder + "/" + item.Name, ((TreeItem)item).Children, action);
                }
                if (item is Sidebar)
                {
                    WalkItems(folder + "/" + item.Name, ((Sidebar)item).Blocks, action);
                }
            }
        }
    }
}
