/*
 * Page content with three display flags that start true and are tagged Local, plus a ParentId
 * string. Each flag setter returns early when the value is unchanged. Otherwise it stores the
 * value and reports the old and new values through OnPropertyChanged. ShowTitle also raises its
 * own ShowTitleChanged event, whose add and remove accessors update the delegate field without
 * locks.
 */
namespace Branorex.Business.Content
{
    using System;
    using System.Xml.Serialization;
    using Branorex.Business.Content.Attributes.Synchronization;
    using Branorex.Patterns;

    [XmlRoot("content")]
    public sealed class PageContent : WebContent
    {
        private bool _showInHmenu;

        private bool _showInVmenu;

        /// <summary>
        /// Because the flags go through their setters, each change from false to true here calls
        /// OnPropertyChanged; ShowTitleChanged has no subscribers yet.
        /// </summary>
        public PageContent()
        {
            ShowTitle = true;
            ShowInHmenu = true;
            ShowInVmenu = true;
        }

        [Local]
        [XmlElement("showInHmenu")]
        public bool ShowInHmenu
        {
            get
            {
                return _showInHmenu;
            }

            set
            {
                if (_showInHmenu == value)
                {
                    return;
                }

                // The old value is captured before the write so the notification can carry both
                // values, for example false then true.
                var oldValue = _showInHmenu;

                _showInHmenu = value;

                OnPropertyChanged(ContentProperty.ShowInHmenu, oldValue, ShowInHmenu);
            }
        }

        [Local]
        [XmlElement("showInVmenu")]
        public bool ShowInVmenu
        {
            get
            {
                return _showInVmenu;
            }

            set
            {
                if (_showInVmenu == value)
                {
                    return;
                }

                var oldValue = _showInVmenu;

                _showInVmenu = value;

                OnPropertyChanged(ContentProperty.ShowInVmenu, oldValue, ShowInVmenu);
            }
        }
        private bool _showTitle;

        [Local]
        [XmlElement("showTitle")]
        public bool ShowTitle
        {
            get
            {
                return _showTitle;
            }
            set
            {
                if (_showTitle == value)
                {
                    return;
                }

                var oldValue = _showTitle;

                _showTitle = value;

                // ShowTitleChanged subscribers are notified before the general OnPropertyChanged
                // notification runs.
                if (_ShowTitleChanged != null)
                {
                    _ShowTitleChanged(this, new PropertyChangedEventArgs(this, ContentProperty.ShowTitle, oldValue, ShowTitle));
                }
                OnPropertyChanged(ContentProperty.ShowTitle, oldValue, ShowTitle);
            }
        }

        /// <summary>
        /// Serialized as parentId; this property carries the ParentId attribute instead of Local.
        /// </summary>
        [XmlElement("parentId")]
        [ParentId]
        public string ParentId { get; set; }

        /// <summary>
        /// Backing delegate for ShowTitleChanged; it is null while nothing is subscribed.
        /// </summary>
        private EventHandler<PropertyChangedEventArgs> _ShowTitleChanged;
        public event EventHandler<PropertyChangedEventArgs> ShowTitleChanged
        {
            add
            {
                EventHandler<PropertyChangedEventArgs> value_ShowTitleChanged;
                var loc_ShowTitleChanged = this._ShowTitleChanged;
                // Lock-free add: combine the handler with a snapshot of the field, then store the
                // result only if the field still holds that snapshot. If another thread changed it
                // meanwhile, CompareExchange returns the newer value and the loop retries with it.
                do
                {
                    value_ShowTitleChanged = loc_ShowTitleChanged;
                    var combined_ShowTitleChanged = (EventHandler<PropertyChangedEventArgs>) Delegate.Combine(value_ShowTitleChanged, value);
                    loc_ShowTitleChanged = System.Threading.Interlocked.CompareExchange(ref this._ShowTitleChanged, combined_ShowTitleChanged, value_ShowTitleChanged);
                }
                while ((object) loc_ShowTitleChanged != (object) value_ShowTitleChanged);
            }
            remove
            {
                EventHandler<PropertyChangedEventArgs>  value_ShowTitleChanged;
                var loc_ShowTitleChanged = this._ShowTitleChanged;
                // Same retry loop as add, using Delegate.Remove; removing a handler that isn't
                // subscribed leaves the list as it was.
                do
                {
                    value_ShowTitleChanged = loc_ShowTitleChanged;
                    var combined_ShowTitleChanged = (EventHandler<PropertyChangedEventArgs>) Delegate.Remove(value_ShowTitleChanged, value);
                    loc_ShowTitleChanged = System.Threading.Interlocked.CompareExchange(ref this._ShowTitleChanged, combined_ShowTitleChanged, value_ShowTitleChanged);
                }
                while ((object) loc_ShowTitleChanged != (object) value_ShowTitleChanged);
            }
        }
    }
}
