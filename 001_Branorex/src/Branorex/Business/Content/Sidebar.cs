using System.Xml.Serialization;
using Branorex.Patterns;

namespace Branorex.Business.Content
{
    /// <summary>
    /// A sidebar of the site and the blocks it shows, in order.
    /// </summary>
    [XmlRoot("sidebar")]
    public sealed class Sidebar : SiteItem
    {
        private readonly SiteItemsCollection<SiteItem> _blocks = new SiteItemsCollection<SiteItem>();

        private Sidebar()
        {
            _blocks.AddItem += BlocksAddItem;
            _blocks.InsertItem += BlocksAddItem;
        }

        public Sidebar(string name)
            : this()
        {
            Name = name;
        }

        /// <summary>
        /// Raised for each block added or inserted, after the block is in Blocks.
        /// </summary>
        public event ArtItemPositionEventHandler<SiteItem> AddItem;

        [XmlArray("blocks")]
        [XmlArrayItem("block", typeof(Block))]
        [XmlArrayItem("widget", typeof(Widget))]
        [XmlArrayItem("menuWidget", typeof(MenuWidget))]
        public SiteItemsCollection<SiteItem> Blocks
        {
            get { return _blocks; }
        }

        private void BlocksAddItem(object sender, IItemPositionEventArgs<SiteItem> e)
        {
            var handler = AddItem;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// A sidebar has no content of its own.
        /// </summary>
        public override ContentItemAbstract GetContent()
        {
            return null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _blocks.AddItem -= BlocksAddItem;
                _blocks.InsertItem -= BlocksAddItem;
                _blocks.Dispose();
                AddItem = null;
            }
            base.Dispose(disposing);
        }
    }
}
