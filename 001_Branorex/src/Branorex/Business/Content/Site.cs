/*
 * Holds one site's pages, posts, images, sidebars, collages and content settings, serialized as
 * the XML element 'site' and tied to the attached synchronizer types. The constructor wires
 * collection and content events so the model stays consistent on its own. Top-level page and post
 * positions follow collection order, and posts are reordered newest first when a creation date
 * changes. The first top-level page and Content.FrontPage mirror each other, and the posts page is
 * tracked by object in _currentPostsPage. Renaming a page rewrites matching anchor links in posts,
 * pages and sidebar blocks, and Dispose detaches all handlers before disposing the collections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Branorex.Business.Content.Syncronization.Synchronizers;
using Branorex.Business.Content.Attributes;
using Branorex.Xml;
using System.Xml.Serialization;
using Branorex.Patterns;
using System.Text.RegularExpressions;

namespace Branorex.Business.Content
{
    [XmlRoot("site")]
    [Synchronizer(typeof(SiteSync))]
    public sealed class Site : IDisposable
    {
        #region Constructor

        public Site()
        {
            _pages = new SiteItemsCollection<Page>();
            _posts = new SiteItemsCollection<Post>();
            _images = new SiteImagesCollection();
            _sidebars = new SidebarsCollection();
            _content = new SiteContent();
            _collages = new SiteItemsCollection<CollageItem>();
            ServerInfo = new SiteContent();
            Theme = new Theme.SiteTheme();

            // PagesCollectionChanged listens only to the top-level pages collection, while
            // PagesAddItem and PagesRemoveItem also spread themselves to child collections.
            _pages.AddItem += PagesCollectionChanged;
            _pages.InsertItem += PagesCollectionChanged;
            _pages.RemoveItem += PagesCollectionChanged;

            _pages.AddItem += PagesAddItem;
            _pages.InsertItem += PagesAddItem;
            _pages.RemoveItem += PagesRemoveItem;

            _posts.AddItem += PostsAddItem;
            _posts.InsertItem += PostsAddItem;
            _posts.RemoveItem += PostsRemoveItem;

            _content.FrontPageChanged += ContentFrontPageChanged;
            _content.PostsPageChanged += ContentPostsPageChanged;
        }

        #endregion

        #region Event handlers

        void PostsAddItem(object sender, IItemPositionEventArgs<SiteItem> e)
        {
            Post post = (Post)e.Item;
            // Every post in the collection is hooked for creation-date changes, and positions are
            // renumbered after each add, insert or remove.
            post.Content.DateCreateChanged += PostContentDateCreateChanged;

            UpdatePostsPositions();
        }

        void PostsRemoveItem(object sender, IItemPositionEventArgs<SiteItem> e)
        {
            Post post = (Post)e.Item;
            post.Content.DateCreateChanged -= PostContentDateCreateChanged;

            UpdatePostsPositions();
        }

        void PostContentDateCreateChanged(object sender, PropertyChangedEventArgs e)
        {
            // This is an insertion sort, newest first: each post goes before the first already
            // placed post with an earlier date, or at the end. Example: posts dated day 1, 3 and
            // 2, in that order, give [1], then [3,1], then [3,2,1]. Equal dates keep collection
            // order because the comparison is strict.
            List<Post> posts = new List<Post>();

            foreach (Post item in Posts)
            {
                if (posts.Count == 0)
                {
                    posts.Insert(0, item);
                    continue;
                }

                bool added = false;
                foreach (Post tmpPost in posts)
                {
                    if (item.Content.DateCreated > tmpPost.Content.DateCreated)
                    {
                        posts.Insert(posts.IndexOf(tmpPost), item);
                        added = true;
                        break;
                    }
                }

                if (!added)
                {
                    posts.Add(item);
                }
            }

            // Only posts whose collection index differs from their sorted index are reinserted;
            // each Insert raises InsertItem, so PostsAddItem renumbers positions again.
            foreach (Post post in posts)
            {
                if (_posts.IndexOf(post) != posts.IndexOf(post))
                {
                    _posts.Insert(post, posts.IndexOf(post));
                }
            }
        }

        #endregion

        #region dispose 
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected void Dispose(bool disposing)
        {
            // Handlers are detached before the collections are disposed; Theme and ServerInfo are
            // not touched here.
            if (disposing)
            {
                _pages.AddItem -= PagesCollectionChanged;
                _pages.InsertItem -= PagesCollectionChanged;
                _pages.RemoveItem -= PagesCollectionChanged;

                _pages.AddItem -= PagesAddItem;
                _pages.InsertItem -= PagesAddItem;
                _pages.RemoveItem -= PagesRemoveItem;

                _posts.AddItem -= PostsAddItem;
                _posts.InsertItem -= PostsAddItem;
                _posts.RemoveItem -= PostsRemoveItem;

                _content.FrontPageChanged -= ContentFrontPageChanged;
                _content.PostsPageChanged -= ContentPostsPageChanged;

                _pages.Dispose();
                _posts.Dispose();
                _images.Dispose();
                _collages.Dispose();
                _sidebars.Dispose();
                _content.Dispose();
            }
        }
        #endregion

        #region fields

        private SiteContent _content;
        /// <summary>
        /// Page objects resolved from the Content navigators; the handlers compare pages against
        /// them by reference.
        /// </summary>
        private Page _currentFrontPage;
        private Page _currentPostsPage;
        private SiteImagesCollection _images;
        private SiteItemsCollection<Page> _pages;
        private SiteItemsCollection<Post> _posts;
        private SidebarsCollection _sidebars;
        private SiteItemsCollection<CollageItem> _collages;
        #endregion

        #region properties
        /// <summary>
        /// <note>
        /// The site front page is not just a page! The way it treats is completely different.
        /// </note>
        /// </summary>
        [XmlArray("pages")]
        [FolderName("Pages")]
        [XmlArrayItem("page", typeof(Page))]
        [Synchronizer(typeof(CollectionSync))]
        public SiteItemsCollection<Page> Pages
        {
            get { return _pages; }
        }

        [XmlArrayItem("post", typeof(Post))]
        [XmlArray("posts")]
        [FolderName("Posts")]
        [Synchronizer(typeof(CollectionSync))]
        public SiteItemsCollection<Post> Posts
        {
            get { return _posts; }
        }

        [XmlArrayItem("image", typeof(ImageItem))]
        [XmlArray("images")]
        [FolderName("Images")]
        public SiteImagesCollection Images
        {
            get
            {
                lock (_images)
                {
                    return _images;
                }
            }
        }

        [XmlArrayItem("collage", typeof(CollageItem))]
        [Synchronizer(typeof(CollectionSync))]
        [FolderName("Collages")]
        [XmlArray("collages")]
        public SiteItemsCollection<CollageItem> Collages
        {
            get { return _collages; }
        }

        [Synchronizer(typeof(ContentSync))]
        [XmlElement("content")]
        public SiteContent Content
        {
            get
            {
                return _content;
            }
            set
            {
                // Assigning the same instance returns early, so handlers are not subscribed twice.
                if (_content == value)
                {
                    return;
                }

                if (_content != null)
                {
                    _content.FrontPageChanged -= ContentFrontPageChanged;
                    _content.PostsPageChanged -= ContentPostsPageChanged;
                }

                _content = value;

                if (_content != null)
                {
                    _content.FrontPageChanged += ContentFrontPageChanged;
                    _content.PostsPageChanged += ContentPostsPageChanged;
                    // _currentPostsPage is re-resolved from the new content; _currentFrontPage is
                    // not updated here.
                    _currentPostsPage = GetPostsPage();
                }
                else
                {
                    // By the time this throws, the previous content has been unhooked and _content
                    // already holds null.
                    throw new ArgumentNullException();
                }
            }
        }

        /// <summary>
        /// A separate SiteContent created by the constructor; none of the front page or posts page
        /// handlers listen to it.
        /// </summary>
        [XmlElement("serverInfo")]
        public SiteContent ServerInfo { get; set; }

        /// <summary>
        /// The theme the site is shown with; it is saved with the theme, not with the site.
        /// </summary>
        [XmlIgnore]
        public Theme.SiteTheme Theme { get; set; }

        [Synchronizer(typeof(CollectionSync))]
        [XmlArray("sidebars")]
        [FolderName("Sidebars")]
        [XmlArrayItem("sidebar", typeof(Sidebar))]
        public SidebarsCollection Sidebars
        {
            get { return _sidebars; }
        }

        #endregion
                
        #region Site item event handlers
        
        /// <summary>
        /// Handles the FrontPageChanged event of the Content control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Branorex.Patterns.PropertyChangedEventArgs"/> instance containing the event data.</param>
        void ContentFrontPageChanged(object sender, PropertyChangedEventArgs e)
        {
            // The navigator of the current first top-level page is compared with
            // Content.FrontPage; with no pages it stays null.
            PathNavigator oldFrontPage = null;
            if (_pages.Count != 0)
            {
                oldFrontPage = PathNavigator.FromSiteItem(_pages[0]);
            }
            
            if (oldFrontPage != Content.FrontPage)
            {
                // A new front page that resolves to a Page is inserted at index 0;
                // PagesCollectionChanged is off RemoveItem only for the duration of the insert, so
                // a removal raised during it does not run that handler.
                Page frontPage = PathNavigator.Find(Content.FrontPage, this) as Page;
                
                if (frontPage != null)
                {
                    _pages.RemoveItem -= PagesCollectionChanged;
                    _pages.Insert(frontPage, 0);
                    // Subscribed again before PagesRemoveItem, which has to run after it.
                    _pages.RemoveItem -= PagesRemoveItem;
                    _pages.RemoveItem += PagesCollectionChanged;
                    _pages.RemoveItem += PagesRemoveItem;
                }
            }

            // Resolved again whether or not the order changed; null when the path finds nothing or
            // finds something other than a Page.
            _currentFrontPage = PathNavigator.Find(Content.FrontPage, this) as Page;
        }

        void ContentPostsPageChanged(object sender, PropertyChangedEventArgs e)
        {
            _currentPostsPage = GetPostsPage();
        }

        /// <summary>
        /// Pageses the collection changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="Branorex.Patterns.IItemEventArgs&lt;SiteItem&gt;"/> instance containing the event data.</param>
        void PagesCollectionChanged(object sender, IItemEventArgs<SiteItem> e)
        {
            ((Page)e.Item).Parent = null;

            // Positions are renumbered 0, 1, 2 and so on in collection order, and the front page
            // then follows whatever page is first: after removing the first of pages A and B,
            // Content.FrontPage becomes B's navigator, and it becomes null once no pages remain.
            UpdatePagesPositions();

            PathNavigator oldFrontPage = null;
            if (_pages.Count != 0)
            {
                oldFrontPage = PathNavigator.FromSiteItem(_pages[0]);
            }
            
            if (oldFrontPage != Content.FrontPage)
            {
                Content.FrontPage = oldFrontPage;
            }

            // The posts page link is cleared once its page is no longer among the top-level pages
            // by name. Setting PostsPage to null can raise PostsPageChanged, whose handler sets
            // _currentPostsPage from GetPostsPage, which returns null. The page object is restored
            // so that PagesAddItem can recognize the page if it comes back, for example under
            // another parent, and point Content.PostsPage at its new path.
            if (Content.PostsPage != null && PathNavigator.FromSiteItem(e.Item) == Content.PostsPage && !Pages.Contains(e.Item.Name))
            {
                Page page = _currentPostsPage;
                Content.PostsPage = null;
                _currentPostsPage = page;
            }
        }

        private void UpdatePagesPositions()
        {
            // Only top-level pages are renumbered; child pages keep their own positions.
            int pos = -1;
            foreach(Page page in Pages)
            {
                page.Content.Position = ++pos;
            }
        }

        private void UpdatePostsPositions()
        {
            int pos = -1;
            foreach (Post post in Posts)
            {
                post.Content.Position = ++pos;
            }
        }

        void PagesAddItem(object sender, IItemEventArgs<SiteItem> e)
        {
            // Hooks renames and child-collection changes for the whole subtree; only e.Item is
            // read, so the position passed for children is 0.
            TreeItem page = (TreeItem)e.Item;
            page.NameChanged += PageNameChanged;
            page.Children.AddItem += PagesAddItem;
            page.Children.InsertItem += PagesAddItem;
            page.Children.RemoveItem += PagesRemoveItem;
            // A page read with its children brings them in already hooked to it.
            foreach (SiteItem child in page.Children)
            {
                PagesAddItem(page.Children, new ItemPositionEventArgs<SiteItem>(child, 0));
            }

            // When the remembered posts page lands somewhere new, Content.PostsPage is rewritten
            // to the page's current path. Example: if GetPath yields '/about/news', the trimmed
            // 'about/news' differs from a stored 'news', so the link is replaced.
            if (page == _currentPostsPage)
            {
                string path = page.GetPath().TrimStart(new char[] { '/' });
                string currentPath = Content.PostsPage != null ? Content.PostsPage.Path : null;
                if (path != currentPath)
                {
                    Content.PostsPage = PathNavigator.FromSiteItem(page);
                }
            }
        }

        void PagesRemoveItem(object sender, IItemEventArgs<SiteItem> e)
        {
            TreeItem page = (TreeItem)e.Item;
            // A path-only posts page link (one with no Id) is cleared when its Path equals the
            // removed page's bare name, which can match only a top-level page's path.
            if (Content.PostsPage != null && string.IsNullOrEmpty(Content.PostsPage.Id) && page.Name == Content.PostsPage.Path)
            {
                Content.PostsPage = null;
            }

            // Unhooks the subtree in the same shape that PagesAddItem hooked it.
            page.NameChanged -= PageNameChanged;
            page.Children.AddItem -= PagesAddItem;
            page.Children.InsertItem -= PagesAddItem;
            page.Children.RemoveItem -= PagesRemoveItem;
            foreach (SiteItem child in page.Children)
            {
                PagesRemoveItem(page.Children, new ItemPositionEventArgs<SiteItem>(child, 0));
            }
        }

        /// <summary>
        /// Pages the name changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="Branorex.Patterns.PropertyChangedEventArgs"/> instance containing the event data.</param>
        void PageNameChanged(object sender, PropertyChangedEventArgs e)
        {
            string oldPathName = e.OldValue.ToString();
            Page page = (Page)sender;
            // A name made unique is changed again inside the rename; the name it leaves is the
            // other page's, whose links stay.
            if ((page.Parent != null ? page.Parent.Children : (ISiteItemsCollection)Pages).Contains(oldPathName))
            {
                return;
            }
            // Example: renaming 'news' to 'blog' under a parent whose path is '/about' gives an
            // oldPath of '/about/news'; for a top-level page the parent part is empty and oldPath
            // is '/news'. newPath is read from GetPath after the rename.
            string parent = page.Parent != null ? page.Parent.GetPath() : string.Empty;
            string oldPath = string.Join("/", new string[]
            {
                parent,
                oldPathName,
            });
            string newPath = page.GetPath();

            // Links are rewritten in every post, in every page at any depth, and in sidebar blocks
            // of type Block only.
            foreach (Post item in Posts)
            {
                UpdateLinksInContent(item.Content, oldPath, newPath);
            }

            UpdateLinksForPages(Pages, oldPath, newPath);

            foreach (Sidebar item in Sidebars)
            {
                foreach (SiteItem block in item.Blocks)
                {
                    if (block is Block)
                    {
                        UpdateLinksInContent(((Block)block).Content, oldPath, newPath);
                    }
                }
            }

            // Navigators that carry an Id are left alone, and path-only ones are rebuilt from the
            // renamed page. The posts page is checked first and returns, so one rename refreshes
            // at most one of the two links.
            if (_currentPostsPage == page
                && Content.PostsPage != null
                && !Content.PostsPage.HasId)
            {
                Content.PostsPage = PathNavigator.FromSiteItem(page);
                return;
            }

            if (_currentFrontPage == page
                && Content.FrontPage != null
                && !Content.FrontPage.HasId)
            {
                Content.FrontPage = PathNavigator.FromSiteItem(page);
            }
        }

        private void UpdateLinksForPages(ISiteItemsCollection pages, string oldPath, string newPath)
        {
            foreach (Page page in pages)
            {
                UpdateLinksInContent(page.Content, oldPath, newPath);
                // Recursion covers child pages at every depth.
                UpdateLinksForPages(page.Children, oldPath, newPath);
            }
        }

        private void UpdateLinksInContent(BlockContent content, string oldPath, string newPath)
        {
            content.Html = UpdateLinksInHtml(content.Html, oldPath, newPath);
        }

        private void UpdateLinksInContent(WebContent content, string oldPath, string newPath)
        {
            // Each HTML fragment in the list is rewritten in place.
            for (int i = 0; i < content.Html.Count; i++)
            {
                content.Html[i] = UpdateLinksInHtml(content.Html[i], oldPath, newPath);
            }
        }

        private string UpdateLinksInHtml(string html, string oldPath, string newPath)
        {
            // Only anchors whose href is exactly the old path are rewritten, with or without a
            // leading slash, and only as the first attribute after '<a'. 'news/item' or a query
            // string does not match, because the closing quote must follow the path directly.
            // Example: oldPath '/news' and newPath '/blog' turn '<a href="news" class="x">' into
            // '<a href="/blog" class="x">'.
            if (string.IsNullOrEmpty(html))
            {
                return html;
            }

            // Regex.Escape keeps dots and other special characters in page names literal.
            string regexPath = Regex.Escape(oldPath.TrimStart(new char[] { '/' }));

            Regex regex = new Regex(
                                    string.Format("<a\\s+href=\"(/?{0})\"([^>]+)?>", 
                                               regexPath
                                               )
                                   );

            MatchEvaluator m = delegate(Match match)
            {
                // The group 1 index counts from the start of the html, so match.Index is
                // subtracted to locate the path within the match text before newPath is swapped
                // in.
                return match.Value.Remove(match.Groups[1].Index - match.Index, match.Groups[1].Length).Insert(match.Groups[1].Index - match.Index, newPath);
            };

            html = regex.Replace(html, m);

            return html;
        }

        #endregion

        #region public

        public Page GetPostsPage()
        {
            // Returns null when no posts page is set, when the path resolves to nothing, or when
            // it resolves to something other than a Page.
            if (this.Content.PostsPage == null)
            {
                return null;
            }

            return PathNavigator.Find(this.Content.PostsPage, this) as Page;
        }
        #endregion
    }
}
