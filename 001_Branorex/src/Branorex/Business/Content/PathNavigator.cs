/*
 * Builds navigators from site items, with FromSiteItem for a lone item and CombinePath for an item
 * inside an owner. Find resolves a navigator against a Site, trying the server id first and the
 * path second. The copy constructor copies the whole Parent chain, and equality compares id, path,
 * item type and that whole chain, so navigators compare by value.
 */
using System;
using System.Xml.Serialization;
using Branorex.Business.Content.Syncronization;

namespace Branorex.Business.Content
{
    /// <summary>
    /// Points at a site item by its server id or by its path: "about/team" for a page under
    /// "about", "sidebar1/menu/" for a block in a sidebar, the name for other items. ItemType is
    /// the item's XML element name ("page", "post", "block", "menuWidget"...). Two navigators are
    /// equal when all their values are.
    /// </summary>
    [XmlRoot("path")]
    public class PathNavigator
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor, which it uses to create the
        /// object before filling in its elements.
        /// </summary>
        public PathNavigator()
        {
        }

        public PathNavigator(string itemType)
        {
            this.ItemType = itemType;
        }

        /// <summary>
        /// Each Parent is copied in turn, so later edits to the copy's chain leave the source's
        /// chain as it was.
        /// </summary>
        public PathNavigator(PathNavigator copy)
        {
            this.Id = copy.Id;
            this.Path = copy.Path;
            this.ItemType = copy.ItemType;
            this.Parent = copy.Parent == null ? null : new PathNavigator(copy.Parent);
        }

        [XmlElement("id")]
        public string Id { get; set; }

        [XmlElement("path")]
        public string Path { get; set; }

        [XmlElement("itemType")]
        public string ItemType { get; set; }

        [XmlElement("parent")]
        public PathNavigator Parent { get; set; }

        /// <summary>
        /// Computed from Id and kept out of the XML; a null or empty Id counts as none.
        /// </summary>
        [XmlIgnore]
        public bool HasId
        {
            get { return !string.IsNullOrEmpty(this.Id); }
        }

        /// <summary>
        /// The XML element name the item is saved under.
        /// </summary>
        public static string GetItemType(SiteItem item)
        {
            var root = (XmlRootAttribute)Attribute.GetCustomAttribute(item.GetType(), typeof(XmlRootAttribute));
            // A type without an XmlRoot attribute falls back to its class name.
            return root != null ? root.ElementName : item.GetType().Name;
        }

        public static PathNavigator FromSiteItem(SiteItem item)
        {
            if (item == null)
                return null;
            TreeItem treeItem = item as TreeItem;
            // A tree item's path loses its leading '/', so "/about/team" becomes "about/team"; any
            // other item is placed by its bare name.
            return new PathNavigator(GetItemType(item))
            {
                Id = Helpers.GetId(item),
                Path = treeItem != null ? treeItem.GetPath().TrimStart('/') : item.Name
            };
        }

        /// <summary>
        /// The navigator of item inside owner: a child page joins the paths with '/', any other
        /// item gets "owner/name/".
        /// </summary>
        public static PathNavigator CombinePath(PathNavigator owner, SiteItem item)
        {
            PathNavigator result = FromSiteItem(item);
            // With no owner path, the item's own navigator comes back with no Parent.
            if (owner == null || string.IsNullOrEmpty(owner.Path))
                return result;
            // The owner is copied, so later edits to it don't reach this Parent.
            result.Parent = new PathNavigator(owner);
            // TrimEnd stops a double slash: owner "about/" with tree item "team" gives
            // "about/team", and owner "sidebar1" with item "menu" gives "sidebar1/menu/".
            result.Path = item is TreeItem
                ? owner.Path.TrimEnd('/') + "/" + item.Name
                : owner.Path.TrimEnd('/') + "/" + item.Name + "/";
            return result;
        }

        /// <summary>
        /// The item the navigator points at, looked up by id first and then by path; null when
        /// none matches.
        /// </summary>
        public static SiteItem Find(PathNavigator path, Site site)
        {
            if (path == null || site == null)
                return null;
            SiteItem found = null;
            if (path.HasId)
            {
                found = FindById(path, site);
            }
            // The path is tried only when the id is empty or matched no item.
            if (found == null && !string.IsNullOrEmpty(path.Path))
            {
                found = FindByPath(path, site);
            }
            return found;
        }

        private static SiteItem FindById(PathNavigator path, Site site)
        {
            SiteItem found = null;
            // Keeps the first match, and later items with the same id don't replace it. A null
            // ItemType accepts any type. Sidebars and images are not visited here, so they resolve
            // only by path.
            Action<SiteItem> match = delegate(SiteItem item)
            {
                if (found == null && (path.ItemType == null || GetItemType(item) == path.ItemType) && Helpers.GetId(item) == path.Id)
                    found = item;
            };
            foreach (Page page in site.Pages)
                page.Walk(delegate(SiteItem item) { match(item); });
            foreach (Post post in site.Posts)
                match(post);
            foreach (Sidebar sidebar in site.Sidebars)
                foreach (SiteItem block in sidebar.Blocks)
                    match(block);
            foreach (CollageItem collage in site.Collages)
                match(collage);
            return found;
        }

        private static SiteItem FindByPath(PathNavigator path, Site site)
        {
            // Empty segments are dropped, so "sidebar1/menu/" gives "sidebar1" and "menu", and a
            // path made only of slashes finds nothing.
            string[] parts = path.Path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0)
                return null;
            switch (path.ItemType)
            {
                case "page":
                    // Pages are found by the whole path, not by segments.
                    return site.Pages.GetItemByPath(path.Path);
                case "post":
                    // These types use only the first segment and ignore any later ones.
                    return site.Posts.FindByName(parts[0]);
                case "sidebar":
                    return site.Sidebars.FindByName(parts[0]);
                case "collage":
                    return site.Collages.FindByName(parts[0]);
                case "image":
                    return site.Images.FindByName(parts[0]);
            }
            // For other types, such as blocks, with two or more segments the first names the
            // sidebar and the last names the block. So "sidebar1/x/menu" finds "menu" in
            // "sidebar1", and "x" is ignored.
            if (parts.Length > 1)
            {
                Sidebar sidebar = (Sidebar)site.Sidebars.FindByName(parts[0]);
                return sidebar != null ? sidebar.Blocks.FindByName(parts[parts.Length - 1]) : null;
            }
            // A single segment names no sidebar, so the block is looked up by its name alone.
            return site.Sidebars.FindBlockByName(parts[0]);
        }

        public override bool Equals(object obj)
        {
            PathNavigator other = obj as PathNavigator;
            // The static Equals(object, object) is true for two null parents and false when only
            // one is null; otherwise it compares the parents' chains in turn.
            return other != null
                && this.Id == other.Id
                && this.Path == other.Path
                && this.ItemType == other.ItemType
                && Equals(this.Parent, other.Parent);
        }

        public override int GetHashCode()
        {
            // Parent is left out, yet equal navigators still hash alike because they share id,
            // path and type. Null fields hash as empty strings.
            return (this.Id ?? "").GetHashCode() ^ (this.Path ?? "").GetHashCode() ^ (this.ItemType ?? "").GetHashCode();
        }

        public static bool operator ==(PathNavigator left, PathNavigator right)
        {
            // ReferenceEquals avoids calling this operator again; two nulls are equal, and a null
            // and a navigator are not.
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(PathNavigator left, PathNavigator right)
        {
            return !(left == right);
        }

        public override string ToString()
        {
            // For example "page:42" with an id, or "block:sidebar1/menu/" without one.
            return this.ItemType + ":" + (this.HasId ? this.Id : this.Path);
        }
    }
}
