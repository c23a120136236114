using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml;
using Branorex.Business.Content.Syncronization.Actions;
using Branorex.Business.Content.Syncronization.Actions.Local;
using Branorex.Business.Content.Syncronization.Synchronizers;

namespace Branorex.Business.Content.Syncronization
{
    /// <summary>
    /// Synchronizes a site with the publishing server: reads the server's site XML, walks the
    /// site through its [Synchronizer] attributes to merge each part, asks the user where the
    /// rules say so, applies the server's changes to the local site and sends the local changes
    /// as server actions. The server answers with its site XML, which becomes the snapshot of the
    /// next synchronization.
    /// </summary>
    public sealed class ContentSyncController
    {
        public ContentSyncController(Site site)
        {
            this.Site = site;
            this.ActionsController = new ActionsController();
            this.Requests = new List<RequesItem>();
        }

        public Site Site { get; private set; }

        public ActionsController ActionsController { get; private set; }

        /// <summary>
        /// The site as the server holds it, in the same XML the site is saved as.
        /// </summary>
        public XmlDocument ServerXml { get; set; }

        internal List<RequesItem> Requests { get; private set; }

        /// <summary>
        /// Asked once with all the conflicts; without a handler each conflict is asked through
        /// ResolveConflict.
        /// </summary>
        public event AskUserHandler AskUser;

        public event EventHandler<ResolveConflictEventArgs> ResolveConflict;

        /// <summary>
        /// Runs a whole synchronization with the server that Settings.PublishingServerUrl names;
        /// false when the user cancels it.
        /// </summary>
        public bool Synchronize()
        {
            this.ServerXml = Request(null);
            if (!this.Merge())
            {
                return false;
            }

            this.ApplyLocalActions();
            this.ServerXml = Request(this.ActionsController.GetServerActionsXml());
            this.UpdateServerInfo();
            return true;
        }

        /// <summary>
        /// Compares the site with ServerXml and fills ActionsController with the actions that
        /// merge the two; false when the user cancels.
        /// </summary>
        public bool Merge()
        {
            this.ActionsController.Clear();
            this.Requests.Clear();
            new SiteSync(this).Synchronize();

            if (this.Requests.Count != 0)
            {
                RequestToUser request = new RequestToUser(this.Requests);
                (this.AskUser ?? this.AskEachConflict)(request);
                if (request.Cancel)
                {
                    return false;
                }

                foreach (RequesItem item in this.Requests)
                {
                    if (item.Result == ConflictResult.Server)
                    {
                        this.ActionsController.LocalActions.Add(item.LocalAction);
                    }
                    else if (item.ServerAction != null)
                    {
                        this.ActionsController.ServerActions.Add(item.ServerAction);
                    }
                }
            }

            return true;
        }

        private void AskEachConflict(RequestToUser request)
        {
            ResolveConflictEventArgs remembered = null;
            foreach (RequesItem item in request.Items)
            {
                ResolveConflictEventArgs args = remembered ?? new ResolveConflictEventArgs { DialogText = item.Text, DialogCaption = item.Caption };
                if (remembered == null)
                {
                    EventHandler<ResolveConflictEventArgs> handler = this.ResolveConflict;
                    if (handler == null)
                    {
                        return;
                    }

                    handler(this, args);
                    if (args.Cancel)
                    {
                        request.Cancel = true;
                        return;
                    }

                    if (args.RememberChoice)
                    {
                        remembered = args;
                    }
                }

                item.Result = args.UseServer ? ConflictResult.Server : ConflictResult.Local;
            }
        }

        /// <summary>
        /// Fills the local actions that take values from the server's XML, then applies all local
        /// actions to the site in priority order.
        /// </summary>
        public void ApplyLocalActions()
        {
            foreach (LocalBase action in this.ActionsController.LocalActions)
            {
                // Only an item the server's XML holds by id can give its values (not the footer).
                IExtraValues extra = action as IExtraValues;
                if (extra != null && this.ServerXml.SelectSingleNode(Helpers.GetParentPath(action.Path) + "/content/id") != null)
                {
                    extra.ExtractValues(this.ServerXml);
                }

                ILoadContent load = action as ILoadContent;
                if (load != null && ((SettingBase)action).Value == null)
                {
                    XmlNode node = this.ServerXml.SelectSingleNode(Helpers.GetParentPath(action.Path) + "/content/" + GetServerName(((SettingBase)action).Name));
                    load.ServerContent = node != null ? node.InnerText : null;
                }
            }

            this.ActionsController.ApplyLocalActions(this.Site);
        }

        private static string GetServerName(string propertyName)
        {
            return char.ToLowerInvariant(propertyName[0]) + propertyName.Substring(1);
        }

        /// <summary>
        /// After the server has applied the actions: each local item takes the id the server gave
        /// it and the server's content as its snapshot; the site's content takes its snapshot too.
        /// </summary>
        public void UpdateServerInfo()
        {
            foreach (Page page in this.Site.Pages)
            {
                page.Walk(this.UpdateServerInfo);
            }

            foreach (Post post in this.Site.Posts)
            {
                this.UpdateServerInfo(post);
            }

            foreach (Sidebar sidebar in this.Site.Sidebars)
            {
                foreach (SiteItem block in sidebar.Blocks)
                {
                    this.UpdateServerInfo(PathNavigator.CombinePath(PathNavigator.FromSiteItem(sidebar), block), block);
                }
            }

            XmlNode content = this.ServerXml.SelectSingleNode("/site/content");
            if (content != null)
            {
                this.Site.ServerInfo = (SiteContent)Helpers.CreateObject(typeof(SiteContent), content.OuterXml);
            }
        }

        private void UpdateServerInfo(SiteItem item)
        {
            this.UpdateServerInfo(PathNavigator.FromSiteItem(item), item);
        }

        private void UpdateServerInfo(PathNavigator path, SiteItem item)
        {
            XmlNode node = this.ServerXml.SelectSingleNode(Helpers.GetParentPath(path));
            if (node == null && path.HasId)
            {
                path.Id = null;
                node = this.ServerXml.SelectSingleNode(Helpers.GetParentPath(path));
            }

            XmlNode content = node != null ? node.SelectSingleNode("content") : null;
            PropertyInfo serverInfo = item.GetType().GetProperty("ServerInfo");
            if (content == null || serverInfo == null)
            {
                return;
            }

            ContentItemAbstract snapshot = (ContentItemAbstract)Helpers.CreateObject(serverInfo.PropertyType, content.OuterXml);
            serverInfo.SetValue(item, snapshot, null);
            item.GetContent().Id = snapshot.Id;
        }

        /// <summary>
        /// Reads the server's site XML, or, with actions, sends them and reads the site XML the
        /// server holds after applying them.
        /// </summary>
        private static XmlDocument Request(string actionsXml)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                string url = Settings.PublishingServerUrl;
                XmlDocument xml = new XmlDocument();
                xml.LoadXml(actionsXml == null ? client.DownloadString(url) : client.UploadString(url, "POST", actionsXml));
                return xml;
            }
        }
    }
}
