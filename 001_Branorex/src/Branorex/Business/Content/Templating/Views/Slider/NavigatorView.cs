using System.Globalization;

using Branorex.Business.Content.Templating.Views;

namespace Branorex.Business.Content.Templating.Views.Slider
{
    /// <summary>
    /// Represents the Navigator view.
    /// </summary>
    public sealed class NavigatorView : BoxView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NavigatorView" /> class.
        /// </summary>
        public NavigatorView()
        {

        }

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        public string Id
        {
            get { return Variables["id"] as string; }
            set { Variables["id"] = value; }
        }

        /// <summary>
        /// Gets or sets the content.
        /// </summary>
        /// <value>The content.</value>
        public string Content
        {
            get { return Variables["content"] as string; }
            set { Variables["content"] = value; }
        }

        /// <summary>
        /// Gets or sets the left.
        /// </summary>
        /// <value>The left.</value>
        public float Left
        {
            get
            {
                // When docked the stored navigator_left is ignored and the left offset is always
                // 0.
                if (Dock)
                {
                    return 0;
                }
                // Parsed with the invariant culture to match the setter's format, so "12.5" reads
                // the same on any machine. Throws if the entry is absent or not a string.
                return float.Parse((string)Variables["navigator_left"], System.Globalization.CultureInfo.InvariantCulture);
            }
            // Stored as text with at most two decimals, so 12.345f is saved as "12.35" and 3f as
            // "3".
            set { Variables["navigator_left"] = value.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Gets or sets the top.
        /// </summary>
        /// <value>The top.</value>
        public string Top
        {
            get { return Variables["navigator_top"] as string; }
            set { Variables["navigator_top"] = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="NavigatorView" /> is dock.
        /// </summary>
        /// <value><c>true</c> if dock; otherwise, <c>false</c>.</value>
        public bool Dock
        {
            // A missing blockdock entry reads as false; a present entry must be a bool or the cast
            // throws.
            get { return Variables.ContainsKey("blockdock") && (bool)Variables["blockdock"]; }
            set { Variables["blockdock"] = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="NavigatorView" /> is nowrap.
        /// </summary>
        /// <value><c>true</c> if nowrap; otherwise, <c>false</c>.</value>
        public bool Nowrap
        {
            // Same rule as Dock: a missing blocknowrap reads as false, any non-bool value throws.
            get { return Variables.ContainsKey("blocknowrap") && (bool)Variables["blocknowrap"]; }
            set { Variables["blocknowrap"] = value; }
        }


    }
}
