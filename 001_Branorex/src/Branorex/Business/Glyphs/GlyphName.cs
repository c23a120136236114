/*
 * Holds the fixed string names of page glyphs as public constants, such as blocks, menus, posts,
 * the sheet, the header and form controls. Code can then refer to a glyph by a shared name instead
 * of repeating the literal. Each constant's value is its own name without the Name suffix, except
 * Sidebar1Name.
 */
using System.Drawing.Design;
using System.Windows.Forms;
using System.Xml.Serialization;
using Branorex.Graph;
using Branorex.Graph.Primitives;
using Branorex.Business.Document;
using Branorex.Business.Document.Style;

namespace Branorex.Business.Glyphs
{
    /// <summary>
    /// The members are constants only, so C# inlines each value into every referencing assembly at
    /// compile time. Changing a value means those assemblies must be rebuilt before they see it.
    /// </summary>
    public static class GlyphName
    {
        public const string BlockName = "Block";
        /// <summary>
        /// Menu names come as a set: base, item, active item and hovered item. The VMenu constants
        /// repeat that set with a VMenu prefix and add sub-item and submenu-bar names.
        /// </summary>
        public const string MenuName = "Menu";
        public const string MenuActiveItemName = "MenuActiveItem";
        public const string MenuItemName = "MenuItem";
        public const string MenuHoveredItemName = "MenuHoveredItem";
        public const string VMenuName = "VMenu";
        public const string ContentName = "Content";
        /// <summary>
        /// Block parts are content, header and header icon. The VMenuBlock constants below follow
        /// the same three-part pattern for the vertical-menu block.
        /// </summary>
        public const string BlockContentName = "BlockContent";
        public const string BlockHeaderName = "BlockHeader";
        public const string BlockHeaderIconName = "BlockHeaderIcon";
        public const string ButtonName = "Button";
        public const string VMenuBlockContentName = "VMenuBlockContent";
        public const string VMenuBlockHeaderName = "VMenuBlockHeader";
        public const string VMenuBlockHeaderIconName = "VMenuBlockHeaderIcon";
        public const string VMenuBlockName = "VMenuBlock";
        public const string VMenuActiveItemName = "VMenuActiveItem";
        public const string VMenuItemName = "VMenuItem";
        public const string VMenuHoveredItemName = "VMenuHoveredItem";
        public const string VMenuActiveSubItemName = "VMenuActiveSubItem";
        public const string VMenuSubItemName = "VMenuSubItem";
        public const string VMenuHoveredSubItemName = "VMenuHoveredSubItem";
        public const string VMenuSubmenuBarName = "VMenuSubmenuBar";
        public const string FooterTextName = "FooterText";
        /// <summary>
        /// Unlike the others, this value is all lowercase. Case-sensitive lookups must use
        /// "sidebar1" exactly, not "Sidebar1".
        /// </summary>
        public const string Sidebar1Name = "sidebar1";
        public const string LayoutName = "Layout";
        public const string PageName = "Page";
        /// <summary>
        /// Post parts: content, header with its icon or icons, metadata header and footer, footer
        /// icons, and quote.
        /// </summary>
        public const string PostContentName = "PostContent";
        public const string PostHeaderIconName = "PostHeaderIcon";
        public const string PostHeaderName = "PostHeader";
        public const string PostFooterIconsName = "PostFooterIcons";
        public const string PostMetadataFooterName = "PostMetadataFooter";
        public const string PostHeaderIconsName = "PostHeaderIcons";
        public const string PostMetadataHeaderName = "PostMetadataHeader";
        public const string PostName = "Post";
        public const string PostQuoteName = "PostQuote";
        public const string SheetName = "Sheet";
        public const string HeaderName = "Header";
        public const string CheckBoxName = "CheckBox";
        public const string RadioButtonName = "RadioButton";
        public const string SearchName = "Search";
        public const string SearchIconName = "SearchIcon";
        public const string InputName = "Input";
        public const string ErrorName = "Error";
        public const string BreadcrumbsName = "Breadcrumbs";
        public const string FooterName = "Footer";
    }
}
