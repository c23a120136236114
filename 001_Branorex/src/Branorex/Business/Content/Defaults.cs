/*
 * Holds the site's default title, description, keywords and meta tags, written as elements under a
 * "defaults" XML root and tied to DefaultsSync. The four setters work the same way. A setter
 * returns early when the new value equals the current one. Otherwise it stores the value and calls
 * OnPropertyChanged with the matching ContentProperty key and the old and new values.
 */
using System.Management;
using System.Xml.Serialization;
using Branorex.Business.Content.Attributes;
using Branorex.Business.Content.Attributes.Synchronization;
using Branorex.Business.Content.Syncronization.Synchronizers;
using Branorex.Patterns;


namespace Branorex.Business.Content
{
    [Synchronizer(typeof (DefaultsSync))]
    [XmlRoot("defaults")]
    public sealed class Defaults : PropertyBase
    {
        /// <summary>
        /// Each field starts as an empty string, not null, so its getter returns "" until it is set
        /// or deserialized.
        /// </summary>
        private string _defaultTitle = string.Empty;
        private string _defaultDesc = string.Empty;
        private string _defaultKeywords = string.Empty;

        private string _defaultMetaTags = string.Empty;

        public Defaults() { }

        [XmlElement("defTitle")]
        [DefaultsLocal]
        public string Title
        {
            get { return _defaultTitle; }
            set
            {
                string newValue = value;

                // String == compares text, so assigning identical text raises no change notice.
                // Null and "" differ, so setting null over the empty default does raise one.
                if (_defaultTitle == newValue)
                {
                    return;
                }

                // The old value is read before the field is overwritten, so the notice carries
                // both values. For example, changing "Home" to "Start" reports old "Home" and new
                // "Start".
                string oldValue = _defaultTitle;
                _defaultTitle = newValue;
                OnPropertyChanged(ContentProperty.Title, oldValue, newValue);
            }
        }

        [DefaultsLocal]
        [XmlElement("defDescription")]
        public string Description
        {
            get { return _defaultDesc; }
            set
            {
                string newValue = value;

                if (_defaultDesc == newValue)
                {
                    return;
                }

                string oldValue = _defaultDesc;
                _defaultDesc = newValue;
                OnPropertyChanged(ContentProperty.Description, oldValue, newValue);
            }
        }

        [XmlElement("defKeywords")]
        [DefaultsLocal]
        public string Keywords
        {
            get { return _defaultKeywords; }
            set
            {
                string newValue = value;

                if (_defaultKeywords == newValue)
                {
                    return;
                }

                string oldValue = _defaultKeywords;
                _defaultKeywords = newValue;
                OnPropertyChanged(ContentProperty.Keywords, oldValue, newValue);
            }
        }

        [XmlElement("defMetaTags")]
        [DefaultsLocal]
        public string MetaTags
        {
            get { return _defaultMetaTags; }
            set
            {
                if (_defaultMetaTags == value)
                {
                    return;
                }
                var oldValue = _defaultMetaTags;
                _defaultMetaTags = value;
                // Passes the field after assignment, which holds the same value the caller set.
                OnPropertyChanged(ContentProperty.MetaTags, oldValue, _defaultMetaTags);
            }
        }
    }
}
