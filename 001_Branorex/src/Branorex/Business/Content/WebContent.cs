/*
 * Keeps the editable content of a page, post or footer, and reports each change through
 * OnPropertyChanged with its old and new value. Html's own Changed events are forwarded as Html
 * changes. Layout is written to XML through LayoutXml under its concrete element name. The four
 * text fields share one setter that skips unchanged values, and Dispose detaches from the list and
 * disposes the layout.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Branorex.Business.Layout;

namespace Branorex.Business.Content
{
    /// <summary>
    /// Content of a page, a post or the footer: the HTML of each layout cell (one entry per leaf
    /// of Layout, or one entry when there is no layout), the layout, and the page's browser
    /// title and meta data.
    /// </summary>
    [XmlRoot("content")]
    public class WebContent : EditableContent
    {
        private ListContent _html;
        private ILayout _layout;
        private string _titleInBrowser;
        private string _description;
        private string _keywords;
        private string _metaTags;

        public WebContent()
        {
            // Goes through the setter, so the new list is subscribed to from the start.
            Html = new ListContent();
        }

        [Attributes.Synchronization.WebContent]
        [HtmlMarkup]
        [XmlArray("html")]
        [XmlArrayItem("cell")]
        public ListContent Html
        {
            get { return _html; }
            set
            {
                // For the same instance, returning early keeps the handler from being subscribed
                // twice.
                if (_html == value)
                    return;
                // Unsubscribes from the replaced list, so its later edits no longer raise changes
                // for this content.
                if (_html != null)
                    _html.Changed -= HtmlChanged;
                var oldValue = _html;
                // Null becomes an empty list, so Html is never null for readers or for Dispose.
                _html = value ?? new ListContent();
                _html.Changed += HtmlChanged;
                OnPropertyChanged(ContentProperty.Html, oldValue, _html);
            }
        }

        private void HtmlChanged(object sender, ListContentChangedEventArgs e)
        {
            // Edits inside the list are reported as an Html change, with the list's old content as
            // the old value and the same list as the new one.
            OnPropertyChanged(ContentProperty.Html, e.OldContent, _html);
        }

        [Attributes.Synchronization.Layout]
        [XmlIgnore]
        public ILayout Layout
        {
            get { return _layout; }
            set
            {
                if (_layout == value)
                    return;
                var oldValue = _layout;
                _layout = value;
                OnPropertyChanged(ContentProperty.Layout, oldValue, value);
            }
        }

        /// <summary>
        /// Layout under its element name, for XML.
        /// </summary>
        [XmlElement("RowLayout", typeof(RowLayout))]
        [XmlElement("ColumnLayout", typeof(ColumnLayout))]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public object LayoutXml
        {
            get { return Layout; }
            // Null passes and clears the layout; a value that is not an ILayout throws
            // InvalidCastException.
            set { Layout = (ILayout)value; }
        }

        [XmlElement("titleInBrowser")]
        public string TitleInBrowser
        {
            get { return _titleInBrowser; }
            set { SetText(ref _titleInBrowser, value, ContentProperty.Title); }
        }

        [XmlElement("description")]
        public string Description
        {
            get { return _description; }
            set { SetText(ref _description, value, ContentProperty.Description); }
        }

        [XmlElement("keywords")]
        public string Keywords
        {
            get { return _keywords; }
            set { SetText(ref _keywords, value, ContentProperty.Keywords); }
        }

        [XmlElement("metaTags")]
        public string MetaTags
        {
            get { return _metaTags; }
            set { SetText(ref _metaTags, value, ContentProperty.MetaTags); }
        }

        private void SetText(ref string field, string value, ContentProperty property)
        {
            // Strings compare by value, so setting the same text again raises no change; going
            // from null to empty still counts as a change.
            if (field == value)
                return;
            var oldValue = field;
            field = value;
            OnPropertyChanged(property, oldValue, value);
        }

        public override void FillUsedImages(Dictionary<string, int> usedImages)
        {
            foreach (string html in Html)
                Utility.FillUsedImages(usedImages, html);
        }

        public override void FillUsedCollages(List<string> usedCollages)
        {
            foreach (string html in Html)
                Utility.FillUsedCollages(usedCollages, html);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaches from the list's Changed event; the list itself is not disposed here.
                _html.Changed -= HtmlChanged;
                if (_layout != null)
                    _layout.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
