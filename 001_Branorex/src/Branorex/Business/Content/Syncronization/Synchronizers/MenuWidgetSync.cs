/*
 * Synchronizes a menu widget block. SynchronizeMenuWidget links an unsynced local menu to a server
 * one, matched by name or else the first menuWidget in the server XML. Through RenameMenu it
 * queues a rename and an Id assignment at the front of the local actions, or creates the block
 * when no server Id is found, then runs block synchronization. ToXPathLiteral quotes the name for
 * the lookup query. SynchronizeFromServer handles the server-driven direction: it reconciles an
 * existing local menu widget, or creates one when none exists.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Branorex.Business.Content.Syncronization.Actions.Local;

namespace Branorex.Business.Content.Syncronization.Synchronizers
{
    internal sealed class MenuWidgetSync : BlockSync
    {
        private readonly SiteItem siteItem;
        private readonly PathNavigator ownerPath;

        public MenuWidgetSync(ContentSyncController contentSyncController, SiteItem block, PathNavigator ownerPath)
            : base(contentSyncController, block, ownerPath)
        {
            this.siteItem = block;
            this.ownerPath = ownerPath;
        }

        protected override bool SynchronizeMenuWidget()
        {
            // An empty Id means the local menu is not yet linked to a server menu; with an Id it
            // goes straight to block synchronization.
            if (string.IsNullOrEmpty(this.ItemPath.Id))
            {
                var fromName = this.SiteItem.Name;
                var toName = this.SiteItem.Name;
                var node = this.ContentSyncController.ServerXml.SelectSingleNode(string.Format("//menuWidget[name={0}]/content/id", ToXPathLiteral(fromName)));

                var nodes = this.ContentSyncController.ServerXml.SelectNodes("//menuWidget");
                // With no name match, the first server menuWidget is adopted and its name becomes
                // the target name, which triggers a local rename.
                if ((node == null) && (nodes != null) && (nodes.Count > 0))
                {
                    toName = nodes[0].SelectSingleNode("name").InnerText;
                    node = nodes[0].SelectSingleNode("content/id");
                }


                if ((node != null) && !string.IsNullOrEmpty(node.InnerText))
                {
                    var nodeId = node.InnerText;
                    this.RenameMenu(toName, nodeId);
                    // The copied path carries the server Id and a null Path.
                    return this.BlockSynchronization(this.siteItem, new PathNavigator(ItemPath) { Id = nodeId, Path = null });
                }
                // Without a usable server Id, the block is created and its returned path becomes
                // the item path.
                this.ItemPath = this.BlockCreate();
            }

            return this.BlockSynchronization(this.siteItem, this.ItemPath);
        }

        internal static string ToXPathLiteral(string value)
        {
            // XPath 1.0 string literals have no escape character, so the quote style is chosen to
            // avoid the quotes inside the value.
            if (value == null)
            {
                return "''";
            }

            if (!value.Contains("'"))
            {
                return "'" + value + "'";
            }

            if (!value.Contains("\""))
            {
                return "\"" + value + "\"";
            }

            // When both quote kinds are present, each ' is split out as a double-quoted piece, so
            // a'b"c becomes concat('a',"'",'b"c').
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }

        private void RenameMenu(string toName, string idServer)
        {
            var localActions = new List<LocalBase>();

            if (this.SiteItem.Name != toName)
            {
                // The rename is queued only when the adopted server name differs from the local
                // name, and it is given Highest priority.
                localActions.Add(new Rename { Path = ItemPath, NewName = toName, ParentPath = ownerPath, Priority = ActionPriority.Highest });
            }

            var setIdAction = new SetId { Path = new PathNavigator(ItemPath), NewId = idServer };

            // The item is registered under the SetId path object before that path's text is
            // rewritten below.
            this.ContentSyncController.ActionsController.SiteItemPath.Add(this.SiteItem, setIdAction.Path);

            if (this.SiteItem.Name != toName)
            {
                var newPath = string.Empty;
                // This replaces the last path segment with the new name. With a '/' separator,
                // "side/Old/" becomes "side/New/", and the result always ends in a separator.
                var pathParts = setIdAction.Path.Path.Split(new[] { Helpers.Separator }, StringSplitOptions.RemoveEmptyEntries);
                for (var i = 0; i < pathParts.Length - 1; i++)
                {
                    newPath += pathParts[i] + Helpers.Separator.ToString(CultureInfo.InvariantCulture);
                }

                newPath += toName + Helpers.Separator.ToString(CultureInfo.InvariantCulture);
                setIdAction.Path.Path = newPath;
            }

            localActions.Add(setIdAction);

            // Inserting at index 0 puts these ahead of every local action already queued, with
            // Rename before SetId.
            this.ContentSyncController.ActionsController.LocalActions.InsertRange(0, localActions);
        }

        protected override bool SynchronizeFromServer()
        {
            this.UseServerSynchronize = SynchronizeMode.SynchronizeServer;
            this.ItemPath = PathNavigator.CombinePath(this.ownerPath, this.siteItem);

            // This lookup result is used only when no menu widget exists in any sidebar.
            var siteItem = PathNavigator.Find(this.ItemPath, this.ContentSyncController.Site);

            foreach (var sidebar in this.ContentSyncController.Site.Sidebars)
            {
                foreach (var block in sidebar.Blocks)
                {
                    if (!(block is MenuWidget))
                    {
                        continue;
                    }

                    if (!string.IsNullOrEmpty(this.ItemPath.Id) &&
                        !string.IsNullOrEmpty(block.GetContent().Id) &&
                        (block.GetContent().Id != this.ItemPath.Id))
                    {
                        block.GetContent().Id = this.ItemPath.Id;
                        var local = new Setting(this.ItemPath, "Position", block.GetContent().Position);
                        this.ContentSyncController.ActionsController.LocalActions.Add(local);
                    }

                    // This returns at the first MenuWidget in any sidebar, so only that one is
                    // reconciled. When it and the item path both have Ids that differ, it takes
                    // the path's Id and a Position setting is queued for the path.
                    return true;
                }
            }

            // This is reached only when no sidebar holds a MenuWidget. Creation happens if the
            // item is also missing locally, and the sync result is ignored, so the method always
            // returns true.
            if (siteItem == null)
            {
                this.BlockCreate(this.siteItem, this.ItemPath, this.ownerPath);
                this.BlockSynchronization(this.siteItem, this.ItemPath);
            }

            return true;

        }
    }
}
