/*
 * Keeps site sidebars and the blocks inside them consistent: block names stay unique across all
 * sidebars, and the blocks of a removed sidebar move to the first remaining one. The constructor
 * hooks the collection's add, insert and remove events. Each sidebar added gets BlockAdd on its
 * own AddItem, which renames a new block until its name is unique across all sidebars, using
 * FindDuplicateBlocks to count matches. Removing a sidebar unhooks it and rehomes its blocks,
 * MoveBlockToSidebar moves a block between sidebars and sets its position, and Dispose removes the
 * collection-level handlers.
 */
using System;
using System.Collections.Generic;
using Branorex.Business.Content.Attributes;
using Branorex.Business.Content.Internals;
using Branorex.Business.Content.Syncronization.Synchronizers;
using Branorex.Xml;
using System.Xml.Serialization;
using Branorex.Patterns;
using System.Linq;
using Branorex.Adapters;

namespace Branorex.Business.Content
{
    public sealed class SidebarsCollection : SiteItemsCollection<Sidebar>
    {
        public SidebarsCollection()
        {
            RemoveItem += OnRemove;
            AddItem += OnAdd;
            // Insert is routed to OnAdd as well, so a sidebar placed at an index gets block
            // renaming just like an appended one.
            InsertItem += OnAdd;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                RemoveItem -= OnRemove;
                AddItem -= OnAdd;
                InsertItem -= OnAdd;
            }
        }

        void OnAdd(object sender, IItemEventArgs<SiteItem> e)
        {
            Sidebar sidebar = e.Item as Sidebar;
            if (sidebar == null)
            {
                throw new Exception("sender is not sidebar");
            }

            // From here on each block added to this sidebar passes through BlockAdd; OnRemove
            // detaches the handler again.
            sidebar.AddItem += BlockAdd;
        }

        private void BlockAdd(object sender, IItemEventArgs<SiteItem> e)
        {
            SiteItem block = e.Item;

            // Suffixes start at 2 and the outer test tolerates one match for the original name: a
            // block named 'Text' that matches two blocks becomes 'Text-2', or 'Text-3' if some
            // block already uses 'Text-2'.
            int number = 1;

            string name = block.Name;
            while (FindDuplicateBlocks(name).Count > 1)
            {
                name = string.Format("{0}-{1}", block.Name, ++number);
                while (FindDuplicateBlocks(name).Count > 0)
                {
                    if (block.Name == name)
                    {
                        break;
                    }

                    name = string.Format("{0}-{1}", block.Name, ++number);
                }
            }

            block.Name = name;
        }

        private void OnRemove(object sender, IItemEventArgs<SiteItem> e)
        {
            Sidebar sidebar = e.Item as Sidebar;
            if (sidebar == null)
            {
                throw new Exception("It's a magic!");
            }

            // Detached before the blocks move, so this sidebar no longer reacts to block
            // additions.
            sidebar.AddItem -= BlockAdd;

            if (IsEmpty)
            {
                return; // no real sense to move blocks to is-not-existing sidebar.
            }
             
            // Each block loses its position and is appended to the first sidebar left in the
            // collection.
            foreach (SiteItem item in sidebar.Blocks)
            {
                item.GetContent().Position = null; 
                this[0].Blocks.Add(item);    
            }
        }

        private IList<SiteItem> FindDuplicateBlocks(string name)
        {
            List<SiteItem> res = new List<SiteItem>();

            foreach (Sidebar sidebar in this)
            {
                foreach (SiteItem block in sidebar.Blocks)
                {
                    if (block.Name == name)
                    {
                        res.Add(block);
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Sidebars are searched in collection order, so the first sidebar holding the name wins;
        /// null when none does.
        /// </summary>
        public SiteItem FindBlockByName(string name)
        {
            foreach (Sidebar sidebar in this)
            {
                if (sidebar.Blocks.Contains(name))
                {
                    return sidebar.Blocks[name];
                }
            }

            return null;
        }

        public void MoveBlockToSidebar(Sidebar destination, SiteItem block, int? position)
        {
            if (block == null)
            {
                // A null block or null content throws only when Settings.AssertFailOnException is
                // set; otherwise the call does nothing.
                if (Settings.AssertFailOnException)
                {
                    throw new NullReferenceException("The block is null");
                }
                return;
            }

            ContentItemAbstract blockContent = block.GetContent();

            if (blockContent == null)
            {
                if (Settings.AssertFailOnException)
                {
                    throw new NullReferenceException("The block content is null");
                }
                return;
            }

            // A block already in the destination by name only gets its new position.
            if (destination.Blocks.Contains(block.Name))
            {
                blockContent.Position = position;
                return;
            }

            // The block leaves its current sidebar before it is added to the destination, so when
            // the destination belongs to this collection, BlockAdd does not count the moved block
            // twice.
            foreach (Sidebar sidebar in this)
            {
                if (sidebar.Blocks.Contains(block.Name))
                {
                    sidebar.Blocks.Remove(block);
                    break;
                }
            }

            destination.Blocks.Add(block);
            blockContent.Position = position;
        }

        /// <summary>
        /// Example: sidebar 'left' with blocks a and b, and sidebar 'right' with block c, give
        /// 'left:a;b;right:c;'.
        /// </summary>
        public override string ToString()
        {
            string result = string.Empty;

            foreach (Sidebar sidebar in this)
            {
                result += sidebar.Name + ":";

                foreach (SiteItem block in sidebar.Blocks)
                {
                    result += block.Name + ";";
                }
            }

            return result;
        }
    }
}
