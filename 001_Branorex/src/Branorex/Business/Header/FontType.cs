using System.Xml.Serialization;
using Branorex.Business.Glyphs;
using Branorex.Business.Header;
using Branorex.Graph.Fonts;
using Branorex.Graph.Primitives;

namespace Branorex.Business.Header
{
    /// <summary>
    /// The member chosen decides which header text gets a given font.
    /// </summary>
    public enum FontType
    {
        /// <summary>
        /// Used for non-header logo and slogan text
        /// </summary>
        Regular,

        /// <summary>
        /// Used for logo and slogan text inside non-default header html layout
        /// </summary>
        Content,

        /// <summary>
        /// Used for main header
        /// </summary>
        Headings
    }
}
