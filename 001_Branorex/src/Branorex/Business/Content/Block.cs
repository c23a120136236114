/*
 * Defines a site block whose editable content holds HTML, along with the abstract content classes
 * beneath it that report changes. A Block owns two BlockContent objects, Content and ServerInfo,
 * and listens to Content's TitleChanged so that the block's Caption follows the title while the
 * two still match. The Title, Position, Html and DateModified setters return early on an unchanged
 * value; otherwise they store it and pass the old and new values to OnPropertyChanged. Title and
 * Position raise their own events before that call. TitleCData exposes Title to the XML serializer
 * as a CDATA section.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Branorex.Business.Content.Attributes;
using Branorex.Business.Content.Syncronization.Synchronizers;
using Branorex.Patterns;

namespace Branorex.Business.Content
{
    using Synchronization = Branorex.Business.Content.Attributes.Synchronization;

    [XmlRoot("block")]
    [Synchronizer(typeof(BlockSync))]
    public sealed class Block : SiteItem
    {
        #region Constructors

        /// <summary>
        /// Title is set first, then Caption is assigned directly, so a new block starts with its
        /// caption equal to the title whether or not the title handler changed it.
        /// </summary>
        public Block(string caption)
            : this()
        {
            Content.Title = caption;
            Caption = caption;
        }

        /// <summary>
        /// Creating Content through its setter attaches the title handler, and the public
        /// constructor chains here to get that wiring.
        /// </summary>
        private Block()
        {
            Content = new BlockContent();
            ServerInfo = new BlockContent();
        }

        #endregion

        #region Properties

        private BlockContent _content;

        [XmlElement("content")]
        [Synchronizer(typeof(ContentSync))]
        public BlockContent Content
        {
            get
            {
                return _content;
            }
            set
            {
                // Detaching from the previous content keeps a replaced content object from still
                // rewriting this block's caption.
                if (_content != null)
                {
                    _content.TitleChanged -= ContentTitleChanged;
                }
                _content = value;
                // The value must not be null, because the handler is attached to it without a
                // check.
                _content.TitleChanged += ContentTitleChanged;
            }
        }

        /// <summary>
        /// The caption follows the title only while it equals the old title. For example, with
        /// caption "News" and a title change from "News" to "Latest", the caption becomes "Latest".
        /// With caption "Home", it stays "Home".
        /// </summary>
        private void ContentTitleChanged(object sender, PropertyChangedEventArgs e)
        {
            // A null old title is compared as an empty string.
            var oldValue = e.OldValue as string ?? String.Empty;
            if (oldValue == Caption)
            {
                Caption = Content.Title;
            }
        }

        /// <summary>
        /// ServerInfo has no title handler, so its changes never touch the caption.
        /// </summary>
        [XmlElement("serverInfo")]
        public BlockContent ServerInfo { get; set; }

        #endregion

        #region Overrides

        public override ContentItemAbstract GetContent()
        {
            return Content;
        }

        #endregion
    }

    [XmlRoot("content")]
    public sealed class BlockContent : EditableContent
    {
        #region Properties

        private string _html;

        [Synchronization.WebContent]
        [XmlIgnore]
        [HtmlMarkup]
        public string Html
        {
            get { return _html; }
            set
            {
                // An equal value returns before any change notification is raised.
                if (_html == value)
                {
                    return;
                }

                var oldValue = _html;
                _html = value;

                OnPropertyChanged(ContentProperty.Html, oldValue, Html);
            }
        }

        #endregion

        public override void FillUsedImages(System.Collections.Generic.Dictionary<string, int> usedImages)
        {
            // Image and collage use is found by scanning the HTML markup, so content with no HTML
            // adds nothing.
            Utility.FillUsedImages(usedImages, Html);
        }

        public override void FillUsedCollages(System.Collections.Generic.List<string> usedCollages)
        {
            Utility.FillUsedCollages(usedCollages, Html);
        }
    }

    [XmlRoot("contentItem")]
    public abstract class ContentItemAbstract : PropertyBase
    {
        #region Constructors

        protected ContentItemAbstract()
        {
        }
        #endregion

        #region Properties

        private int? _position;
        private string _title;

        [Synchronization.Caption]
        [XmlElement("caption")]
        public string Caption { get; set; }

        [Synchronization.AskUser("title")]
        [XmlIgnore]
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                // The comparison and the stored value both use the converted value, so repeated
                // sets that convert alike raise nothing.
                var newValue = value.ToEmpty();
                if (newValue == _title)
                {
                    return;
                }

                var oldValue = _title;
                _title = newValue;

                // The delegate is copied to a local first so that a handler removed after the null
                // check cannot cause a null call.
                var eventHandler = TitleChanged;
                if (eventHandler != null)
                {
                    eventHandler(this, new PropertyChangedEventArgs(this, ContentProperty.Title, oldValue, newValue));
                }

                OnPropertyChanged(ContentProperty.Title, oldValue, newValue);
            }
        }

        [XmlElement("title")]
        public XmlNode TitleCData
        {
            get
            {
                // The document only serves to create the CDATA node, and a fresh one is built on
                // each read.
                var doc = new XmlDocument();
                return doc.CreateCDataSection(Title);
            }
            set
            {
                // A missing element node passes null into Title.
                Title = value == null ? null : value.Value;
            }
        }

        [XmlElement("id")]
        public string Id { get; set; }

        [Synchronization.Name]
        [XmlElement("name")]
        public string Name { get; set; }

        [Synchronization.Position]
        [XmlElement("position")]
        public virtual int? Position
        {
            get { return _position; }
            set
            {
                // Nullable.Equals treats two nulls as equal, so setting null over null raises no
                // events.
                if (Nullable.Equals(_position, value))
                {
                    return;
                }

                var oldValue = _position;
                _position = value;

                var eventHandler = PositionChanged;
                if (eventHandler != null)
                {
                    eventHandler(this, new PropertyChangedEventArgs(this, ContentProperty.Position, oldValue, Position));
                }

                OnPropertyChanged(ContentProperty.Position, oldValue, Position);
            }
        }

        public event EventHandler<PropertyChangedEventArgs> TitleChanged;
        public event EventHandler<PropertyChangedEventArgs> PositionChanged;


        #endregion

        public virtual void FillUsedImages(System.Collections.Generic.Dictionary<string, int> usedImages)
        {
        }

        public virtual void FillUsedCollages(System.Collections.Generic.List<string> usedCollages)
        {
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                // Clearing the events drops references to subscribers, such as a Block tracking
                // its content's title.
                TitleChanged = null;
                PositionChanged = null;
            }
        }
    }

    [XmlRoot("editableContent")]
    public abstract class EditableContent : ContentItemAbstract
    {
        #region Constructors

        protected EditableContent()
        {
        }

        #endregion

        #region Properties

        private DateTime _dateModified;
        private DateTime _dateCreated;

        [XmlElement("dateCreated")]
        [Synchronization.ServerOnly]
        public DateTime DateCreated
        {
            get
            {
                return _dateCreated;
            }
            set
            {
                // Unlike DateModified, this setter raises only DateCreateChanged with a literal
                // property name and does not call OnPropertyChanged.
                if (_dateCreated == value)
                {
                    return;
                }

                var oldValue = _dateCreated;
                _dateCreated = value;
                var eventHandler = DateCreateChanged;
                if (eventHandler != null)
                {
                    eventHandler(this, new PropertyChangedEventArgs(this, "DateCreated", oldValue, value));
                }
            }
        }

        [XmlElement("dateModified")]
        public DateTime DateModified
        {
            get
            {
                return _dateModified;
            }
            set
            {
                if (_dateModified == value)
                {
                    return;
                }

                var oldValue = _dateModified;
                _dateModified = value;

                OnPropertyChanged(ContentProperty.DateModified, oldValue, DateModified);
            }
        }

        public event EventHandler<PropertyChangedEventArgs> DateCreateChanged;
        #endregion
    }

    /// <summary>
    /// The type adds no members; only its XML root and synchronizer attributes differ from
    /// WebContent.
    /// </summary>
    [XmlRoot("footer")]
    [Synchronizer(typeof(FooterContentSync))]
    public sealed class FooterContent : WebContent
    {
    }
}
