/*
 * Describes a context-menu request: its screen position, the menu name, the DOM node, and flags
 * that handlers set to cancel it or allow suggestions.
 */
using System;
using System.Drawing;
using WebKitNet;

namespace Branorex.Browser.EventArguments
{
    public sealed class DisplayContextMenuEventArgs : EventArgs
    {
        /// <summary>
        /// Leaves MenuName null, unlike the position constructors, which default it to an empty
        /// string.
        /// </summary>
        public DisplayContextMenuEventArgs()
        {
        }

        public DisplayContextMenuEventArgs(Point position): this(position, "")
        {
        }

        public DisplayContextMenuEventArgs(Point position, string menuName)
        {
            Position = position;
            MenuName = menuName;
	        AllowSuggest = false;
        }

        public Point Position { get; set; }

        public string MenuName { get; set; }

        public DomNode Node { get; set; }

        public bool Cancel { get; set; }

        public bool AllowSuggest { get; set; }

    }

}
