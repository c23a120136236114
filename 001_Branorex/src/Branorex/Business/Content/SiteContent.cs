/*
 * Holds the site-wide content settings and raises change notifications when one of them changes.
 * Each setter returns early when the new value equals the stored one; otherwise it stores the
 * value and passes the old and new values to OnPropertyChanged. FrontPage and PostsPage also raise
 * their own event before that general notification. The footer, header and defaults parts are
 * swapped through SetPart, which unsubscribes from the outgoing part and subscribes to the
 * incoming one. Dispose clears the two page events and disposes the parts it holds.
 */
using System;
using System.Xml.Serialization;
using Branorex.Patterns;

namespace Branorex.Business.Content
{
    /// <summary>
    /// Site-wide content: which pages are the front page and the posts page, the header, the
    /// footer, the default meta data, the headline and the slogan.
    /// </summary>
    [XmlRoot("content")]
    public sealed class SiteContent : PropertyBase
    {
        private PathNavigator _frontPage;
        private PathNavigator _postsPage;
        private FooterContent _footer;
        private Header.Header _header;
        private Defaults _defaults;
        private string _headline;
        private string _slogan;
        private bool _hasDummyContent;

        /// <summary>
        /// Goes through the setters rather than the fields, so SetPart subscribes each new part
        /// from the start.
        /// </summary>
        public SiteContent()
        {
            Footer = new FooterContent();
            Header = new Header.Header();
            Defaults = new Defaults();
        }

        public event EventHandler<PropertyChangedEventArgs> FrontPageChanged;
        public event EventHandler<PropertyChangedEventArgs> PostsPageChanged;

        [XmlElement("frontPage")]
        public PathNavigator FrontPage
        {
            get { return _frontPage; }
            set
            {
                // Setting the value the field already holds raises neither FrontPageChanged nor
                // the general notification.
                if (_frontPage == value)
                    return;
                var oldValue = _frontPage;
                _frontPage = value;
                // The dedicated event fires first, then OnPropertyChanged, in that order.
                var handler = FrontPageChanged;
                if (handler != null)
                    handler(this, new PropertyChangedEventArgs(this, ContentProperty.FrontPage, oldValue, value));
                OnPropertyChanged(ContentProperty.FrontPage, oldValue, value);
            }
        }

        [XmlElement("postsPage")]
        public PathNavigator PostsPage
        {
            get { return _postsPage; }
            set
            {
                if (_postsPage == value)
                    return;
                var oldValue = _postsPage;
                _postsPage = value;
                var handler = PostsPageChanged;
                if (handler != null)
                    handler(this, new PropertyChangedEventArgs(this, ContentProperty.PostsPage, oldValue, value));
                OnPropertyChanged(ContentProperty.PostsPage, oldValue, value);
            }
        }

        [XmlElement("footer")]
        public FooterContent Footer
        {
            get { return _footer; }
            set { SetPart(ref _footer, value, ContentProperty.Footer); }
        }

        [XmlElement("header")]
        public Header.Header Header
        {
            get { return _header; }
            // Header and Defaults pass a string as the property key, while Footer passes a
            // ContentProperty; SetPart takes either because it accepts any object and uses its
            // ToString.
            set { SetPart(ref _header, value, "Header"); }
        }

        [XmlElement("defaults")]
        public Defaults Defaults
        {
            get { return _defaults; }
            set { SetPart(ref _defaults, value, "Defaults"); }
        }

        [XmlElement("headline")]
        public string Headline
        {
            get { return _headline; }
            set { SetValue(ref _headline, value, ContentProperty.Headline); }
        }

        [XmlElement("slogan")]
        public string Slogan
        {
            get { return _slogan; }
            set { SetValue(ref _slogan, value, ContentProperty.Slogan); }
        }

        [XmlElement("hasDummyContent")]
        public bool HasDummyContent
        {
            get { return _hasDummyContent; }
            set { SetValue(ref _hasDummyContent, value, ContentProperty.HasDummyContent); }
        }

        private void SetValue<T>(ref T field, T value, ContentProperty property)
        {
            // object.Equals compares strings by value and boxed bools by value, so assigning an
            // equal Headline or the same HasDummyContent raises nothing.
            if (Equals(field, value))
                return;
            var oldValue = field;
            field = value;
            OnPropertyChanged(property, oldValue, value);
        }

        private void SetPart<T>(ref T field, T value, object property) where T : class
        {
            if (field == value)
                return;
            // The outgoing part is unsubscribed before the field changes. The incoming part is
            // subscribed with the property's name as text, for example "Header".
            UnsubscribeSubobject(field);
            var oldValue = field;
            field = value;
            SubscribeSubobject(field, property.ToString());
            OnPropertyChanged(property, oldValue, value);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Clearing both events drops the references to their subscribers.
                FrontPageChanged = null;
                PostsPageChanged = null;
                if (_footer != null)
                    _footer.Dispose();
                if (_defaults != null)
                    _defaults.Dispose();
                // Footer and defaults are disposed directly. Header is disposed only when it
                // implements IDisposable.
                var header = _header as IDisposable;
                if (header != null)
                    header.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
