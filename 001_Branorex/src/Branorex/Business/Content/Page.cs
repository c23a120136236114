/*
 * Tree item that keeps its caption and its content title in step and numbers its child pages. The
 * Content setter moves the TitleChanged handler from the old instance to the new one. Caption
 * changes are copied into Content.Caption. Any add, insert or remove on Children renumbers every
 * child's content position, and Dispose detaches all these handlers.
 */
namespace Branorex.Business.Content
{
    using System;
    using System.Xml.Serialization;
    using Branorex.Business.Content.Syncronization.Synchronizers;
    using Branorex.Patterns;

    [XmlRoot("page")]
    [Attributes.Synchronizer(typeof(PageSync))]
    public sealed class Page : TreeItem
    {
        private PageContent _content;

        /// <summary>
        /// Content goes through its setter here so the title handler is attached; this constructor
        /// is private, so callers use the caption overload.
        /// </summary>
        private Page()
        {
            Content = new PageContent(); 
            ServerInfo = new PageContent();

            Children.AddItem += UpdateChildrenPositions;
            Children.InsertItem += UpdateChildrenPositions;
            Children.RemoveItem += UpdateChildrenPositions;

            CaptionChanged += PageCaptionChanged;
        }

        public Page(string caption)
            : this()
        {
            Content.Title = caption;
            Caption = caption;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Children.AddItem -= UpdateChildrenPositions;
                Children.InsertItem -= UpdateChildrenPositions;
                Children.RemoveItem -= UpdateChildrenPositions;

                CaptionChanged -= PageCaptionChanged;
                if (_content != null)
                {
                    _content.TitleChanged -= ContentTitleChanged;
                }
            }

            base.Dispose(disposing);
        }

        private void PageCaptionChanged(object sender, PropertyChangedEventArgs e)
        {
            Content.Caption = Caption;
        }

        private void UpdateChildrenPositions(object sender, IItemEventArgs<SiteItem> e)
        {
            // Positions start at zero, so three children get 0, 1 and 2 in list order; each child
            // must be a Page, or the cast in foreach throws.
            int position = -1;
            foreach (Page page in Children)
            {
                page.Content.Position = ++position;
            }
        }

        [XmlElement("content")]
        [Attributes.Synchronizer(typeof(ContentSync))]
        public PageContent Content
        {
            get
            {
                return _content;
            }

            set
            {
                if (_content != null)
                {
                    _content.TitleChanged -= ContentTitleChanged;
                }

                _content = value;
                // The value must not be null, because the handler is attached without a check.
                _content.TitleChanged += ContentTitleChanged;
            }
        }

        [XmlElement("serverInfo")]
        public PageContent ServerInfo { get; set; }

        private void ContentTitleChanged(object sender, PropertyChangedEventArgs e)
        {
            // Example: with caption "Home", a title change from "Home" to "About" sets Caption to
            // "About". If the caption were "Main", or the new title were empty, Caption would stay
            // as it is.
            var oldTitle = e.OldValue as string ?? String.Empty;
            if (oldTitle != Caption || String.IsNullOrEmpty(this.Content.Title))
            {
                return;
            }

            // caption = content.title
            Caption = Content.Title;
        }

        public override ContentItemAbstract GetContent()
        {
            return Content;
        }       
    }
}
