/*
 * Turns a dotted text key into a new object of the matching class in the Operations namespace. All
 * of this is done by one static method holding a single string switch. The key is the class's path
 * below Operations, written with dots, so "Post.BorderStyle" yields an Operations.Post.BorderStyle
 * and a one-segment key such as "Paints" yields Operations.Paints. Matching is exact and ordinal:
 * case, spacing and every dot must agree. Any key that is not listed, including null, falls
 * through to a null result. The class keeps no state, so calls may come in any order and each call
 * stands on its own.
 */
namespace Branorex.Business.Core
{
    public static partial class OperationsMetadata
    {
        /// <summary>
        /// A successful call always returns a newly constructed object, because every case runs new
        /// and nothing is cached. Two calls with the same key therefore give two distinct
        /// instances, and changes to one never show in the other. A null result is the only sign
        /// that the key was unknown, so callers must check for it before use. Each listed class
        /// must be non-abstract, must have an accessible parameterless constructor and must convert
        /// to Operation, or this method does not build.
        /// </summary>
        public static Operation CreateOperation(string name)
        {
            // Each label is compared with the whole input string using ordinal rules.
            // "post.borderstyle", "Post.BorderStyle " with a trailing space, or "Post" alone match
            // nothing and end at the null return below. A null name also matches no label and
            // reaches the same return without throwing. Labels in a C# switch must be distinct, so
            // the position of a case never changes which one matches. A new operation can
            // therefore be added anywhere in the list, but its key must not repeat an existing
            // one.
            switch (name)
            {
                // A color and its Transparency partner are separate keys bound to separate
                // classes. Asking for
                // "Navigation.Vertical.SubItem.Colors.SeparatorColorTransparency" builds only the
                // transparency operation. The plain
                // "Navigation.Vertical.SubItem.Colors.SeparatorColor" has its own case further
                // down, and the caller must request each one it needs.
                case "Navigation.Vertical.SubItem.Colors.SeparatorColorTransparency":
                    return new Operations.Navigation.Vertical.SubItem.Colors.SeparatorColorTransparency();
                // Keys that differ in a single segment select unrelated classes. This key and
                // "Navigation.Horizontal.SubItem.Colors.MenubarBackgroundColor" differ only in
                // Vertical versus Horizontal, yet each builds its own type. Code that derives a
                // key by swapping that segment gets a different operation, not the same one.
                case "Navigation.Vertical.SubItem.Colors.MenubarBackgroundColor":
                    return new Operations.Navigation.Vertical.SubItem.Colors.MenubarBackgroundColor();
                // Slider bullet keys carry a state segment, Hovered, Passive or Active, before the
                // property name. "Header.Slider.Bullets.Hovered.BackgroundColor" and
                // "Header.Slider.Bullets.Active.BackgroundColor" are two keys for two classes.
                // Leaving the state out, as in "Header.Slider.Bullets.BackgroundColor", matches no
                // label and returns null.
                case "Header.Slider.Bullets.Hovered.BackgroundColorTransparency":
                    return new Operations.Header.Slider.Bullets.Hovered.BackgroundColorTransparency();
                case "Navigation.Vertical.Item.Colors.ActiveIconColor":
                    return new Operations.Navigation.Vertical.Item.Colors.ActiveIconColor();
                case "Error.Colors.BorderColor":
                    return new Operations.Error.Colors.BorderColor();
                // Button colors come in three states (Passive, Hovered, Active), each with
                // BackgroundColor, BorderColor and TextColor. Each of those also has a
                // Transparency partner, which gives 3 × 3 × 2 = 18 "Button.Colors." keys spread
                // through this switch, each constructing its own class.
                case "Button.Colors.PassiveBackgroundColorTransparency":
                    return new Operations.Button.Colors.PassiveBackgroundColorTransparency();
                // Many groups end in the same short name: Post, Block, Button, Sheet, Search and
                // others each have a ".BorderStyle" key. The bare "BorderStyle" is not a key and
                // returns null, so only the leading path decides which class is created.
                case "Post.BorderStyle":
                    return new Operations.Post.BorderStyle();
                case "Navigation.Vertical.Block.Header.Colors.IconColor":
                    return new Operations.Navigation.Vertical.Block.Header.Colors.IconColor();
                // Horizontal item gradients and textures are keyed by state: Passive, Hovered and
                // Active under "Navigation.Horizontal.Item.Gradients." and
                // "Navigation.Horizontal.Item.Textures.". The vertical items use the same pattern
                // under "Navigation.Vertical.Item.", and each combination is a distinct entry.
                case "Navigation.Horizontal.Item.Gradients.HoveredGradient":
                    return new Operations.Navigation.Horizontal.Item.Gradients.HoveredGradient();
                // Group keys like "ContentLayout." hold sibling properties such as Texture,
                // BackgroundColor, BorderColor, Margin and Padding. Each sibling is created
                // independently, so requesting one never constructs the others.
                case "ContentLayout.Texture":
                    return new Operations.ContentLayout.Texture();
                // Sorter fonts live under "Post.Fonts.Sorter.", while sorter colors live under
                // "Post.Colors.Sorter.". The Fonts or Colors segment sits before Sorter, so a key
                // built as "Post.Sorter.Fonts.HoveredLinkFont" matches nothing.
                case "Post.Fonts.Sorter.HoveredLinkFont":
                    return new Operations.Post.Fonts.Sorter.HoveredLinkFont();
                case "Navigation.Vertical.Block.Header.Colors.BorderColor":
                    return new Operations.Navigation.Vertical.Block.Header.Colors.BorderColor();
                // Horizontal and vertical menus each have their own Margin key:
                // "Navigation.Horizontal.Menu.Margin" here and "Navigation.Vertical.Menu.Margin"
                // further down. They construct different classes.
                case "Navigation.Horizontal.Menu.Margin":
                    return new Operations.Navigation.Horizontal.Menu.Margin();
                case "Navigation.Vertical.Block.Content.Gradient":
                    return new Operations.Navigation.Vertical.Block.Content.Gradient();
                case "Post.Colors.Header.IconColor":
                    return new Operations.Post.Colors.Header.IconColor();
                // Comparison is on the whole string, so one key is never matched by another that
                // merely contains it. "Navigation.Horizontal.ResponsiveLevels" and
                // "Navigation.Horizontal.Levels" are separate cases, and neither answers for the
                // other.
                case "Navigation.Horizontal.ResponsiveLevels":
                    return new Operations.Navigation.Horizontal.ResponsiveLevels();
                case "Post.Colors.Spinner.ActiveColorTransparency":
                    return new Operations.Post.Colors.Spinner.ActiveColorTransparency();
                case "Header.Slider.Navigator.Gradient":
                    return new Operations.Header.Slider.Navigator.Gradient();
                case "Navigation.Vertical.Block.Header.Colors.TextColorTransparency":
                    return new Operations.Navigation.Vertical.Block.Header.Colors.TextColorTransparency();
                case "Block.Header.Colors.BackgroundColor":
                    return new Operations.Block.Header.Colors.BackgroundColor();
                // PageBackground uses "HoverLinkColor" where the Post, Block and Footer groups use
                // "HoveredLinkColor". Taking "Post.Colors.HoveredLinkColor" and replacing only the
                // group prefix gives "PageBackground.Colors.HoveredLinkColor". That key is not
                // listed and returns null; only the spelling in this label reaches the class.
                case "PageBackground.Colors.HoverLinkColorTransparency":
                    return new Operations.PageBackground.Colors.HoverLinkColorTransparency();
                // Per-icon settings are split across two trees. Colors sit under
                // "Post.Colors.Icons." (PdfColor and PdfColorTransparency), while the icon and its
                // visibility flag sit under "Post.Icons." (PdfIcon and PdfIconShow). A key mixing
                // the two trees matches no label.
                case "Post.Colors.Icons.PdfColor":
                    return new Operations.Post.Colors.Icons.PdfColor();
                case "Post.Colors.Metadata.FooterColorTransparency":
                    return new Operations.Post.Colors.Metadata.FooterColorTransparency();
                // A one-segment key maps to a class directly under Operations. "IconAlign" also
                // appears deeper, as "Navigation.Vertical.IconAlign",
                // "Navigation.Vertical.Item.IconAlign", "Block.Header.IconAlign" and
                // "Navigation.Vertical.Block.Header.IconAlign". These are five keys for five
                // different classes, chosen only by the prefix.
                case "IconAlign":
                    return new Operations.IconAlign();
                case "Post.Colors.SliderSE.ActiveColor":
                    return new Operations.Post.Colors.SliderSE.ActiveColor();
                case "RadioButton.Colors.HoveredBackgroundColorTransparency":
                    return new Operations.RadioButton.Colors.HoveredBackgroundColorTransparency();
                case "Block.Header.Colors.IconColor":
                    return new Operations.Block.Header.Colors.IconColor();
                // Post icon entries come in pairs: the icon ("Post.Icons.SliderSCIcon") and a
                // separate "...IconShow" entry ("Post.Icons.SliderSCIconShow"). Constructing the
                // icon operation does not construct its Show companion; a caller that needs both
                // must request both keys.
                case "Post.Icons.SliderSCIcon":
                    return new Operations.Post.Icons.SliderSCIcon();
                case "Navigation.Vertical.Block.Colors.BackgroundColorTransparency":
                    return new Operations.Navigation.Vertical.Block.Colors.BackgroundColorTransparency();
                // "Size" is keyed at several depths: "Navigation.Horizontal.SubItem.Size",
                // "Navigation.Horizontal.Item.Size" and "Header.Size", plus the one-segment
                // "SizeOp". Each resolves to its own class.
                case "Navigation.Horizontal.SubItem.Size":
                    return new Operations.Navigation.Horizontal.SubItem.Size();
                case "Navigation.Vertical.Item.Colors.HoveredBorderColor":
                    return new Operations.Navigation.Vertical.Item.Colors.HoveredBorderColor();
                case "Header.LayoutInfo":
                    return new Operations.Header.LayoutInfo();
                case "Error.Colors.BackgroundColor":
                    return new Operations.Error.Colors.BackgroundColor();
                // The slider number is part of the key. Post slider colors exist for Slider1
                // through Slider7 and for SliderSC and SliderSE, each with ActiveColor and
                // ActiveColorTransparency. A key such as "Post.Colors.Slider8.ActiveColor" has no
                // case and returns null.
                case "Post.Colors.Slider7.ActiveColor":
                    return new Operations.Post.Colors.Slider7.ActiveColor();
                case "Navigation.Vertical.SubItem.Colors.ActiveBorderColor":
                    return new Operations.Navigation.Vertical.SubItem.Colors.ActiveBorderColor();
                case "Header.Text.Content":
                    return new Operations.Header.Text.Content();
                case "Navigation.Horizontal.SubItem.MenubarRadius":
                    return new Operations.Navigation.Horizontal.SubItem.MenubarRadius();
                // This Hovered bullet background has a Transparency partner, as do the Passive and
                // Active states. Each state also has BorderColor, BorderColorTransparency,
                // BorderWeight, BorderStyle and Gradient keys, so every state-and-property
                // combination is its own case.
                case "Header.Slider.Bullets.Hovered.BackgroundColor":
                    return new Operations.Header.Slider.Bullets.Hovered.BackgroundColor();
                case "Footer.SeparatorSize":
                    return new Operations.Footer.SeparatorSize();
                case "Post.Icons.SliderSCIconShow":
                    return new Operations.Post.Icons.SliderSCIconShow();
                case "Navigation.Vertical.Item.Colors.HoveredIconColorTransparency":
                    return new Operations.Navigation.Vertical.Item.Colors.HoveredIconColorTransparency();
                case "RadioButton.Colors.ActiveBackgroundColorTransparency":
                    return new Operations.RadioButton.Colors.ActiveBackgroundColorTransparency();
                case "Footer.Fonts.HoveredLinkFont":
                    return new Operations.Footer.Fonts.HoveredLinkFont();
                case "RadioButton.Icons.RadioButtonIcon":
                    return new Operations.RadioButton.Icons.RadioButtonIcon();
                case "Navigation.Horizontal.SubItem.SeparatorSize":
                    return new Operations.Navigation.Horizontal.SubItem.SeparatorSize();
                // Suggest keys exist for the header ("Header.Suggest") and for horizontal
                // navigation ("Navigation.Horizontal.Suggest"). They are unrelated cases and build
                // different classes.
                case "Header.Suggest":
                    return new Operations.Header.Suggest();
                case "Navigation.Vertical.Item.Colors.HoveredIconColor":
                    return new Operations.Navigation.Vertical.Item.Colors.HoveredIconColor();
                // Coloring keys appear under "Navigation.Horizontal.Item.",
                // "Navigation.Vertical.Item." and "Navigation.Vertical.SubItem.". There are also
                // "TestRunner.Coloring", "TestRunner.CustomColoring" and
                // "TestRunner.Sheet.CustomColoring", and each full path picks a separate class.
                case "Navigation.Horizontal.Item.Coloring":
                    return new Operations.Navigation.Horizontal.Item.Coloring();
                case "Navigation.Vertical.SubItem.Radius":
                    return new Operations.Navigation.Vertical.SubItem.Radius();
                case "Post.Colors.Metadata.Footer.VisitedLinkColorTransparency":
                    return new Operations.Post.Colors.Metadata.Footer.VisitedLinkColorTransparency();
                case "Navigation.Vertical.SubItem.Colors.ActiveBackgroundColorTransparency":
                    return new Operations.Navigation.Vertical.SubItem.Colors.ActiveBackgroundColorTransparency();
                case "Navigation.Horizontal.SubItem.Colors.HoveredBackgroundColor":
                    return new Operations.Navigation.Horizontal.SubItem.Colors.HoveredBackgroundColor();
                case "Navigation.Horizontal.Item.Colors.ActiveBackgroundColor":
                    return new Operations.Navigation.Horizontal.Item.Colors.ActiveBackgroundColor();
                // Header Flash settings are three keys, Swf, Area and File, under "Header.Flash.".
                // Each is a separate operation and none of them is created as a side effect of
                // another.
                case "Header.Flash.Swf":
                    return new Operations.Header.Flash.Swf();
                case "Navigation.Horizontal.SubItem.Distance":
                    return new Operations.Navigation.Horizontal.SubItem.Distance();
                case "Header.TextBlock.Colors.TextBlockColor":
                    return new Operations.Header.TextBlock.Colors.TextBlockColor();
                // TestRunner keys sit in the same switch as every other key and are resolved the
                // same way, with nothing here distinguishing them from other operations. The
                // numbered lists TestList1 through TestList4 and TestListDisable are each a
                // separate case.
                case "TestRunner.TestList2":
                    return new Operations.TestRunner.TestList2();
                case "Post.Colors.Sorter.VisitedLinkColorTransparency":
                    return new Operations.Post.Colors.Sorter.VisitedLinkColorTransparency();
                case "Navigation.Vertical.Item.Distance":
                    return new Operations.Navigation.Vertical.Item.Distance();
                case "Navigation.Vertical.Block.Header.Colors.BackgroundColorTransparency":
                    return new Operations.Navigation.Vertical.Block.Header.Colors.BackgroundColorTransparency();
                // "Builder" is the last segment of many keys, such as "Header.Slider.Builder",
                // "Post.Builder", "Sheet.Builder" and "Navigation.Vertical.Block.Builder". The
                // full path picks among them, and "Builder" alone is not listed.
                case "Header.Slider.Builder":
                    return new Operations.Header.Slider.Builder();
                case "Post.Icons.AuthorIcon":
                    return new Operations.Post.Icons.AuthorIcon();
                case "Input.Colors.TextColor":
                    return new Operations.Input.Colors.TextColor();
                case "Post.Colors.Icons.DateColor":
                    return new Operations.Post.Colors.Icons.DateColor();
                // A TestRunner prefix creates a separate key even when the rest of the path
                // matches another. "TestRunner.Sheet.Shape" and "Sheet.Shape" build different
                // classes, as do the TestRunner.Sheet Width, Border, TopMargin, Position, Shadow
                // and Builder keys compared with their counterparts.
                case "TestRunner.Sheet.Shape":
                    return new Operations.TestRunner.Sheet.Shape();
                case "Block.Content.Colors.BulletsColorTransparency":
                    return new Operations.Block.Content.Colors.BulletsColorTransparency();
                case "Post.Colors.LinkColor":
                    return new Operations.Post.Colors.LinkColor();
                case "Post.Colors.Icons.CategoryColorTransparency":
                    return new Operations.Post.Colors.Icons.CategoryColorTransparency();
                // The "TestRunner.OperationTests." keys are each a separate case. Adding another
                // needs its own label with the full three-segment path, since no partial match is
                // ever made.
                case "TestRunner.OperationTests.White":
                    return new Operations.TestRunner.OperationTests.White();
                case "TestRunner.Sheet.Width":
                    return new Operations.TestRunner.Sheet.Width();
                case "Navigation.Vertical.Block.Content.Colors.BackgroundColor":
                    return new Operations.Navigation.Vertical.Block.Content.Colors.BackgroundColor();
                // Search has two font keys, "Search.Fonts.SearchIconFont" and
                // "Search.Fonts.SearchFont". Each constructs only its own class.
                case "Search.Fonts.SearchIconFont":
                    return new Operations.Search.Fonts.SearchIconFont();
                case "Button.Colors.ActiveTextColor":
                    return new Operations.Button.Colors.ActiveTextColor();
                // SeparatorStyle is keyed for CSS, Sidebar, Footer and the vertical and horizontal
                // navigation items. The prefix alone routes the request, so the same final name
                // can map to unrelated types.
                case "CSS.SeparatorStyle":
                    return new Operations.CSS.SeparatorStyle();
                case "Navigation.Vertical.SubItem.Colors.SeparatorColor":
                    return new Operations.Navigation.Vertical.SubItem.Colors.SeparatorColor();
                case "PageBackground.Colors.LinkColorTransparency":
                    return new Operations.PageBackground.Colors.LinkColorTransparency();
                case "Button.Colors.HoveredBackgroundColorTransparency":
                    return new Operations.Button.Colors.HoveredBackgroundColorTransparency();
                // Glare exists as "Sidebar.Glare", "PageBackground.Glare" and
                // "Header.Effects.GlareEffect.Glare". Only the exact full path selects one, and a
                // shorter form such as "Header.Glare" returns null.
                case "Sidebar.Glare":
                    return new Operations.Sidebar.Glare();
                // Controls keys (Shape, Radius, SizeType, FixedSize, VerticalOffset and
                // ControlsHelper) form their own group. A key is listed here as long as its class
                // meets the construction rule on the method.
                case "Controls.Shape":
                    return new Operations.Controls.Shape();
                case "Post.Colors.Header.VisitedLinkColorTransparency":
                    return new Operations.Post.Colors.Header.VisitedLinkColorTransparency();
                case "Footer.Fonts.LinkFont":
                    return new Operations.Footer.Fonts.LinkFont();
                case "Navigation.Horizontal.Item.Colors.HoveredExtendedTextColor":
                    return new Operations.Navigation.Horizontal.Item.Colors.HoveredExtendedTextColor();
                // BlendMode is keyed twice, under "Header.Effects." and under "PageBackground.",
                // and each key builds a different class.
                case "Header.Effects.BlendMode":
                    return new Operations.Header.Effects.BlendMode();
                case "Block.Images.BorderColorTransparency":
                    return new Operations.Block.Images.BorderColorTransparency();
                case "Navigation.Horizontal.Menu.Colors.SeparatorColorTransparency":
                    return new Operations.Navigation.Horizontal.Menu.Colors.SeparatorColorTransparency();
                case "Search.Gradient":
                    return new Operations.Search.Gradient();
                // A bare key and its TestRunner-prefixed twin differ. "PaintsCombination" builds
                // Operations.PaintsCombination, while "TestRunner.PaintsCombination" builds
                // Operations.TestRunner.PaintsCombination. The same holds for "Paints" and
                // "ColorPalette".
                case "PaintsCombination":
                    return new Operations.PaintsCombination();
                case "Post.Colors.QuoteTextColor":
                    return new Operations.Post.Colors.QuoteTextColor();
                case "Button.Shape":
                    return new Operations.Button.Shape();
                case "Header.Slider.Navigator.BackgroundColor":
                    return new Operations.Header.Slider.Navigator.BackgroundColor();
                case "Navigation.Vertical.Item.Colors.PassiveBorderColor":
                    return new Operations.Navigation.Vertical.Item.Colors.PassiveBorderColor();
                case "Navigation.Vertical.Menu.Builder":
                    return new Operations.Navigation.Vertical.Menu.Builder();
                case "Post.Colors.Heading5ColorTransparency":
                    return new Operations.Post.Colors.Heading5ColorTransparency();
                case "Navigation.Horizontal.Item.Distance":
                    return new Operations.Navigation.Horizontal.Item.Distance();
                case "Header.Object.Area":
                    return new Operations.Header.Object.Area();
                case "Navigation.Horizontal.Item.Shape":
                    return new Operations.Navigation.Horizontal.Item.Shape();
                case "Navigation.Vertical.Item.Colors.PassiveIconColorTransparency":
                    return new Operations.Navigation.Vertical.Item.Colors.PassiveIconColorTransparency();
                case "Block.Radius":
                    return new Operations.Block.Radius();
                case "Post.Icons.SpriteIconShow":
                    return new Operations.Post.Icons.SpriteIconShow();
                // FluidWidth has keys for horizontal navigation, the footer ("Footer.FluidWidth")
                // and the header ("Header.FluidWidth"). Each is constructed on its own when asked
                // for.
                case "Navigation.Horizontal.FluidWidth":
                    return new Operations.Navigation.Horizontal.FluidWidth();
                case "Search.Colors.IconColor":
                    return new Operations.Search.Colors.IconColor();
                case "Navigation.Horizontal.Item.Colors.HoveredBorderColorTransparency":
                    return new Operations.Navigation.Horizontal.Item.Colors.HoveredBorderColorTransparency();
                case "Post.Colors.Sprite.ActiveColorTransparency":
                    return new Operations.Post.Colors.Sprite.ActiveColorTransparency();
                case "ContentLayout.BackgroundColor":
                    return new Operations.ContentLayout.BackgroundColor();
                // Checkbox keys cover texture, shape, shadow, gradient, border, fonts, icons and
                // colors by state. Colors such as "CheckBox.Colors.ActiveBackgroundColor" each
                // have a Transparency partner listed as a separate case.
                case "CheckBox.Texture":
                    return new Operations.CheckBox.Texture();
                case "Post.Colors.Heading2ColorTransparency":
                    return new Operations.Post.Colors.Heading2ColorTransparency();
                case "Post.Colors.Spinner.ActiveColor":
                    return new Operations.Post.Colors.Spinner.ActiveColor();
                case "Navigation.Horizontal.Item.Textures.HoveredTexture":
                    return new Operations.Navigation.Horizontal.Item.Textures.HoveredTexture();
                case "Input.Colors.BorderColorTransparency":
                    return new Operations.Input.Colors.BorderColorTransparency();
                case "Navigation.Horizontal.Item.BorderWeight":
                    return new Operations.Navigation.Horizontal.Item.BorderWeight();
                case "Post.Fonts.Heading3Font":
                    return new Operations.Post.Fonts.Heading3Font();
                case "Navigation.Vertical.Block.Header.Colors.BorderColorTransparency":
                    return new Operations.Navigation.Vertical.Block.Header.Colors.BorderColorTransparency();
                // "TestRunner.TestListDisable" is matched exactly like the numbered test lists.
                // Constructing it runs only its constructor, since this method neither reads nor
                // changes any state.
                case "TestRunner.TestListDisable":
                    return new Operations.TestRunner.TestListDisable();
                case "Post.Icons.PdfIcon":
                    return new Operations.Post.Icons.PdfIcon();
                case "Post.Icons.EmailIcon":
                    return new Operations.Post.Icons.EmailIcon();
                case "Navigation.Horizontal.SubItem.MenubarShadow":
                    return new Operations.Navigation.Horizontal.SubItem.MenubarShadow();
                case "Sidebar.SeparatorStyle":
                    return new Operations.Sidebar.SeparatorStyle();
                case "Block.Images.BorderStyle":
                    return new Operations.Block.Images.BorderStyle();
                case "Post.Icons.SpinnerIconShow":
                    return new Operations.Post.Icons.SpinnerIconShow();
                case "RadioButton.BorderStyle":
                    return new Operations.RadioButton.BorderStyle();
                case "Post.Fonts.Header.TextFont":
                    return new Operations.Post.Fonts.Header.TextFont();
                case "Post.Colors.Heading6Color":
                    return new Operations.Post.Colors.Heading6Color();
                case "Navigation.Vertical.Item.Colors.PassiveBackgroundColor":
                    return new Operations.Navigation.Vertical.Item.Colors.PassiveBackgroundColor();
                // "Header.Mask" is a two-segment key, so it maps to a class one namespace level
                // under Operations.Header.
                case "Header.Mask":
                    return new Operations.Header.Mask();
                case "Sheet.Colors.BorderColor":
                    return new Operations.Sheet.Colors.BorderColor();
                case "Footer.Colors.TextColor":
                    return new Operations.Footer.Colors.TextColor();
                case "Header.Slider.Bullets.Passive.BorderColorTransparency":
                    return new Operations.Header.Slider.Bullets.Passive.BorderColorTransparency();
                case "Footer.Colors.ListColorTransparency":
                    return new Operations.Footer.Colors.ListColorTransparency();
                case "Navigation.Vertical.Block.BorderWeight":
                    return new Operations.Navigation.Vertical.Block.BorderWeight();
                // Harmony keys under TestRunner are "TestRunner.Harmony.Formula" and
                // "TestRunner.Harmony.BaseColor". No untagged "Harmony." key exists in this
                // switch, so the TestRunner prefix is required.
                case "TestRunner.Harmony.Formula":
                    return new Operations.TestRunner.Harmony.Formula();
                case "Navigation.Horizontal.Item.Colors.ActiveBorderColorTransparency":
                    return new Operations.Navigation.Horizontal.Item.Colors.ActiveBorderColorTransparency();
                case "Navigation.Vertical.SubItem.Builder":
                    return new Operations.Navigation.Vertical.SubItem.Builder();
                case "Navigation.Horizontal.Builder":
                    return new Operations.Navigation.Horizontal.Builder();
                case "RadioButton.Colors.ActiveBorderColor":
                    return new Operations.RadioButton.Colors.ActiveBorderColor();
                // A leading "Fonts." names the Operations.Fonts namespace itself, not the Fonts
                // subgroup of another area. "Fonts.ShadowColor" and "Post.Fonts.LinkFont"
                // therefore come from unrelated namespaces.
                case "Fonts.ShadowColor":
                    return new Operations.Fonts.ShadowColor();
                case "Navigation.Horizontal.SubItem.Colors.PassiveTextColor":
                    return new Operations.Navigation.Horizontal.SubItem.Colors.PassiveTextColor();
                case "Block.Content.BorderStyle":
                    return new Operations.Block.Content.BorderStyle();
                // Layout keys appear under many groups ("Footer.Layout", "Button.Layout",
                // "Header.Text.Layout", "Header.Background.Layout") as well as top-level "Layout."
                // keys such as "Layout.ColumnLayout". Each full path is its own case.
                case "Footer.Layout":
                    return new Operations.Footer.Layout();
                case "Footer.Colors.BulletsColorTransparency":
                    return new Operations.Footer.Colors.BulletsColorTransparency();
                case "Search.Colors.BackgroundColorTransparency":
                    return new Operations.Search.Colors.BackgroundColorTransparency();
                case "Navigation.Horizontal.Menu.BorderStyle":
                    return new Operations.Navigation.Horizontal.Menu.BorderStyle();
                case "Post.Icons.AuthorIconShow":
                    return new Operations.Post.Icons.AuthorIconShow();
                case "Tables.BorderWeight":
                    return new Operations.Tables.BorderWeight();
                case "Post.Colors.Metadata.Header.HoveredLinkColorTransparency":
                    return new Operations.Post.Colors.Metadata.Header.HoveredLinkColorTransparency();
                case "Navigation.Horizontal.Item.Colors.HoveredTextColorTransparency":
                    return new Operations.Navigation.Horizontal.Item.Colors.HoveredTextColorTransparency();
                case "Post.Fonts.LinkFont":
                    return new Operations.Post.Fonts.LinkFont();
                case "PageBackground.Colors.Footer.LinkColor":
                    return new Operations.PageBackground.Colors.Footer.LinkColor();
                case "Navigation.Vertical.Block.Content.Colors.BackgroundColorTransparency":
                    return new Operations.Navigation.Vertical.Block.Content.Colors.BackgroundColorTransparency();
                // Top-level "Layout." keys (ColumnLayout, ColumnWidth, TextDirection, TopMargin)
                // are separate from "PageLayout", "DocumentLayout" and "DocumentLayoutRoot". Each
                // of these resolves to its own class.
                case "Layout.ColumnLayout":
                    return new Operations.Layout.ColumnLayout();
                case "Post.Colors.SpriteTab.ActiveColorTransparency":
                    return new Operations.Post.Colors.SpriteTab.ActiveColorTransparency();
                case "Header.Object.Colors.ObjectColorTransparency":
                    return new Operations.Header.Object.Colors.ObjectColorTransparency();
                case "Block.Content.BorderWeight":
                    return new Operations.Block.Content.BorderWeight();
                case "Search.Colors.IconBorderColorTransparency":
                    return new Operations.Search.Colors.IconBorderColorTransparency();
                case "Footer.Colors.LinkColorTransparency":
                    return new Operations.Footer.Colors.LinkColorTransparency();
                case "Post.Colors.Icons.TagColorTransparency":
                    return new Operations.Post.Colors.Icons.TagColorTransparency();
                // One-segment keys like "SizeOp" map straight to a class in the Operations
                // namespace. Adding such a key needs no extra path, just the exact class name.
                case "SizeOp":
                    return new Operations.SizeOp();
                case "Fonts.ShadowColorTransparency":
                    return new Operations.Fonts.ShadowColorTransparency();
                case "Post.Colors.Sorter.TextColor":
                    return new Operations.Post.Colors.Sorter.TextColor();
                case "Navigation.Vertical.SubItem.Colors.HoveredBorderColor":
                    return new Operations.Navigation.Vertical.SubItem.Colors.HoveredBorderColor();
                case "Post.Fonts.ListFont":
                    return new Operations.Post.Fonts.ListFont();
                case "Navigation.Vertical.Item.SeparatorSize":
                    return new Operations.Navigation.Vertical.Item.SeparatorSize();
                case "Post.Colors.Slider5.ActiveColor":
                    return new Operations.Post.Colors.Slider5.ActiveColor();
                case "Button.Colors.ActiveBackgroundColorTransparency":
                    return new Operations.Button.Colors.ActiveBackgroundColorTransparency();
                case "Post.Colors.Header.TextColorTransparency":
                    return new Operations.Post.Colors.Header.TextColorTransparency();
                // Quote settings are split by purpose: border, margin and padding under
                // "Post.Quote.", and colors under "Post.Colors." with a Quote prefix in the name
                // (QuoteTextColor, QuoteBorderColor, QuoteBackgroundColor). Keys must follow that
                // split.
                case "Post.Quote.BorderStyle":
                    return new Operations.Post.Quote.BorderStyle();
                case "Block.Fonts.HeaderFont":
                    return new Operations.Block.Fonts.HeaderFont();
                case "Post.Icons.SorterIconShow":
                    return new Operations.Post.Icons.SorterIconShow();
                case "Logo.Colors.NameTextColor":
                    return new Operations.Logo.Colors.NameTextColor();
                // TopMargin is keyed under Sheet, Footer, Layout, Header, Navigation.Horizontal
                // and TestRunner.Sheet. Each key creates a different type.
                case "Sheet.TopMargin":
                    return new Operations.Sheet.TopMargin();
                case "RadioButton.BorderWeight":
                    return new Operations.RadioButton.BorderWeight();
                case "CheckBox.Colors.ActiveBackgroundColor":
                    return new Operations.CheckBox.Colors.ActiveBackgroundColor();
                case "Footer.Images.BorderStyle":
                    return new Operations.Footer.Images.BorderStyle();
                case "Controls.Radius":
                    return new Operations.Controls.Radius();
                case "Post.Colors.Icons.QuoteColorTransparency":
                    return new Operations.Post.Colors.Icons.QuoteColorTransparency();
                case "Post.Colors.Navigator.ActiveColor":
                    return new Operations.Post.Colors.Navigator.ActiveColor();
                case "RadioButton.Colors.HoveredBackgroundColor":
                    return new Operations.RadioButton.Colors.HoveredBackgroundColor();
                case "Block.Header.Colors.TextColorTransparency":
                    return new Operations.Block.Header.Colors.TextColorTransparency();
                case "Header.Slider.Navigator.Padding":
                    return new Operations.Header.Slider.Navigator.Padding();
                case "Footer.Colors.VisitedLinkColorTransparency":
                    return new Operations.Footer.Colors.VisitedLinkColorTransparency();
                case "Post.Images.BorderColor":
                    return new Operations.Post.Images.BorderColor();
                case "Header.Slider.Pause":
                    return new Operations.Header.Slider.Pause();
                case "Footer.SeparatorColorTransparency":
                    return new Operations.Footer.SeparatorColorTransparency();
                case "Sidebar.SeparatorColorTransparency":
                    return new Operations.Sidebar.SeparatorColorTransparency();
                // Header colors here are "Header.Colors.HeaderColor" and its Transparency partner.
                // The header's text block and object colors sit in their own subgroups,
                // "Header.TextBlock.Colors." and "Header.Object.Colors.".
                case "Header.Colors.HeaderColor":
                    return new Operations.Header.Colors.HeaderColor();
                case "Search.Icons.BorderStyle":
                    return new Operations.Search.Icons.BorderStyle();
                // WidthType and FixedWidth keys exist for Search, Button and Input. Each pair is
                // created separately, so a caller setting both must request both.
                case "Search.WidthType":
                    return new Operations.Search.WidthType();
                case "Navigation.Horizontal.SubItem.Colors.PassiveTextColorTransparency":
                    return new Operations.Navigation.Horizontal.SubItem.Colors.PassiveTextColorTransparency();
                case "Header.Object.Flip":
                    return new Operations.Header.Object.Flip();
                case "Post.Icons.CategoryIcon":
                    return new Operations.Post.Icons.CategoryIcon();
                case "Post.Quote.BorderWeight":
                    return new Operations.Post.Quote.BorderWeight();
                // "Error.Builder" is one of the Error keys; the others include Colors,
                // BorderWeight, BorderStyle, Gradient and Fonts.ErrorFont. Building one never
                // constructs the rest.
                case "Error.Builder":
                    return new Operations.Error.Builder();
                case "Header.Slider.Motion":
                    return new Operations.Header.Slider.Motion();
                case "Header.Slider.Bullets.Passive.BackgroundColor":
                    return new Operations.Header.Slider.Bullets.Passive.BackgroundColor();
                case "Input.Colors.TextColorTransparency":
                    return new Operations.Input.Colors.TextColorTransparency();
                case "Block.Fonts.ContentFont":
                    return new Operations.Block.Fonts.ContentFont();
                case "Navigation.Horizontal.SubItem.Fonts.PassiveFont":
                    return new Operations.Navigation.Horizontal.SubItem.Fonts.PassiveFont();
                case "Header.Slider.Bullets.Passive.BorderWeight":
                    return new Operations.Header.Slider.Bullets.Passive.BorderWeight();
                case "Search.Colors.BorderColor":
                    return new Operations.Search.Colors.BorderColor();
                case "Post.Colors.Heading2Color":
                    return new Operations.Post.Colors.Heading2Color();
                case "Search.BorderStyle":
                    return new Operations.Search.BorderStyle();
                case "Post.Icons.BreadcrumbIconShow":
                    return new Operations.Post.Icons.BreadcrumbIconShow();
                case "Navigation.Vertical.Item.Colors.ActiveBackgroundColorTransparency":
                    return new Operations.Navigation.Vertical.Item.Colors.ActiveBackgroundColorTransparency();
                case "Navigation.Vertical.Item.Colors.ActiveBackgroundColor":
                    return new Operations.Navigation.Vertical.Item.Colors.ActiveBackgroundColor();
                case "Block.Header.Icon":
                    return new Operations.Block.Header.Icon();
                case "PageBackground.Colors.Footer.LinkColorTransparency":
                    return new Operations.PageBackground.Colors.Footer.LinkColorTransparency();
                // ColorEffect is keyed under "Header.Background." and under "Header.Object.". The
                // two keys build distinct classes.
                case "Header.Background.ColorEffect":
                    return new Operations.Header.Background.ColorEffect();
                case "Post.Colors.Icons.EmailColorTransparency":
                    return new Operations.Post.Colors.Icons.EmailColorTransparency();
                case "Button.Colors.ActiveBorderColorTransparency":
                    return new Operations.Button.Colors.ActiveBorderColorTransparency();
                case "Error.Colors.TextColorTransparency":
                    return new Operations.Error.Colors.TextColorTransparency();
                case "Post.Colors.Metadata.Header.VisitedLinkColorTransparency":
                    return new Operations.Post.Colors.Metadata.Header.VisitedLinkColorTransparency();
                case "Input.Gradient":
                    return new Operations.Input.Gradient();
                case "Post.Colors.Icons.EmailColor":
                    return new Operations.Post.Colors.Icons.EmailColor();
                // Post metadata keys are split three ways: layout and visibility under
                // "Post.Metadata.Header." or "Post.Metadata.Footer.", colors under
                // "Post.Colors.Metadata.", and fonts under "Post.Fonts.Metadata.". The order of
                // those segments is fixed by the labels.
                case "Post.Metadata.Header.Show":
                    return new Operations.Post.Metadata.Header.Show();
                case "CSS.Shadow":
                    return new Operations.CSS.Shadow();
                case "Button.Colors.HoveredBackgroundColor":
                    return new Operations.Button.Colors.HoveredBackgroundColor();
                case "Footer.FluidWidth":
                    return new Operations.Footer.FluidWidth();
                case "Layout.TextDirection":
                    return new Operations.Layout.TextDirection();
                case "Navigation.Vertical.SubItem.Colors.PassiveBorderColorTransparency":
                    return new Operations.Navigation.Vertical.SubItem.Colors.PassiveBorderColorTransparency();
                case "Post.Colors.Sorter.VisitedLinkColor":
                    return new Operations.Post.Colors.Sorter.VisitedLinkColor();
                // "Post.Fonts.ListParagraph" has no Font suffix, unlike the
                // "Post.Fonts.ListHeading1Font" to "Post.Fonts.ListHeading6Font" keys. Each label
                // must be matched exactly as written.
                case "Post.Fonts.ListParagraph":
                    return new Operations.Post.Fonts.ListParagraph();
                case "ContentLayout.BorderColor":
                    return new Operations.ContentLayout.BorderColor();
                case "Footer.TopMargin":
                    return new Operations.Footer.TopMargin();
                case "Header.Colors.HeaderColorTransparency":
                    return new Operations.Header.Colors.HeaderColorTransparency();
                case "Navigation.Vertical.SubItem.Colors.ActiveTextColor":
                    return new Operations.Navigation.Vertical.SubItem.Colors.ActiveTextColor();
                // "Sheet.Builder" and "TestRunner.Sheet.Builder" are separate cases with separate
                // classes. Removing the prefix from a TestRunner key does not reach the same
                // operation.
                case "Sheet.Builder":
                    return new Operations.Sheet.Builder();
                case "TestRunner.Template":
                    return new Operations.TestRunner.Template();
                // Keys ending in "Base", such as "Navigation.DistanceBase",
                // "Navigation.Vertical.SubItem.SubItemBase", "RadiusBase" and "BorderBase", are
                // created like any other entry. Being listed means each of those classes can be
                // constructed directly with no arguments.
                case "Navigation.DistanceBase":
                    return new Operations.Navigation.DistanceBase();
                case "Post.Metadata.Header.BorderColorTransparency":
                    return new Operations.Post.Metadata.Header.BorderColorTransparency();
                case "TestRunner.Sheet.Border":
                    return new Operations.TestRunner.Sheet.Border();
                case "Navigation.Vertical.Item.Colors.HoveredBorderColorTransparency":
                    return new Operations.Navigation.Vertical.Item.Colors.HoveredBorderColorTransparency();
                case "Tables.BorderColorTransparency":
                    return new Operations.Tables.BorderColorTransparency();
                case "Block.Builder":
                    return new Operations.Block.Builder();
                case "Button.Colors.ActiveBorderColor":
                    return new Operations.Button.Colors.ActiveBorderColor();
                case "Post.Icons.EditIcon":
                    return new Operations.Post.Icons.EditIcon();
                case "Navigation.Horizontal.Item.Colors.ActiveTextColor":
                    return new Operations.Navigation.Horizontal.Item.Colors.ActiveTextColor();
                case "Header.Slider.Navigator.BorderColor":
                    return new Operations.Header.Slider.Navigator.BorderColor();
                case "PageBackground.Colors.TextureColorTransparency":
                    return new Operations.PageBackground.Colors.TextureColorTransparency();
                case "Navigation.Vertical.SubItem.Menubar.BorderStyle":
                    return new Operations.Navigation.Vertical.SubItem.Menubar.BorderStyle();
                case "Button.Colors.PassiveTextColorTransparency":
                    return new Operations.Button.Colors.PassiveTextColorTransparency();
                case "Controls.SizeType":
                    return new Operations.Controls.SizeType();
                case "Post.Colors.Sorter.PassiveColorTransparency":
                    return new Operations.Post.Colors.Sorter.PassiveColorTransparency();
                case "Sheet.Width":
                    return new Operations.Sheet.Width();
                // "Navigation.Vertical.SubItem.SubItemBase" repeats the SubItem segment inside the
                // class name, and the key must spell both. "Navigation.Vertical.SubItemBase" is
                // not listed and returns null.
                case "Navigation.Vertical.SubItem.SubItemBase":
                    return new Operations.Navigation.Vertical.SubItem.SubItemBase();
                case "Block.TextPadding":
                    return new Operations.Block.TextPadding();
                case "Post.Fonts.QuoteFont":
                    return new Operations.Post.Fonts.QuoteFont();
                case "CheckBox.Colors.PassiveBackgroundColor":
                    return new Operations.CheckBox.Colors.PassiveBackgroundColor();
                case "Input.Colors.BorderColor":
                    return new Operations.Input.Colors.BorderColor();
                case "Sheet.Colors.BorderColorTransparency":
                    return new Operations.Sheet.Colors.BorderColorTransparency();
                case "CheckBox.Colors.ActiveBackgroundColorTransparency":
                    return new Operations.CheckBox.Colors.ActiveBackgroundColorTransparency();
                case "Navigation.Vertical.Block.Shadow":
                    return new Operations.Navigation.Vertical.Block.Shadow();
                // Singular and plural forms are different keys. "CSS.BorderStyles" and
                // "CSS.BorderStyle" are two cases, and so are "CSS.BorderWeights" and
                // "CSS.BorderWeight".
                case "CSS.BorderStyles":
                    return new Operations.CSS.BorderStyles();
                case "Navigation.Vertical.SubItem.Gradients.HoveredGradient":
                    return new Operations.Navigation.Vertical.SubItem.Gradients.HoveredGradient();
                case "Post.Colors.Metadata.Footer.VisitedLinkColor":
                    return new Operations.Post.Colors.Metadata.Footer.VisitedLinkColor();
                case "Footer.Images.BorderColorTransparency":
                    return new Operations.Footer.Images.BorderColorTransparency();
                case "Post.Fonts.Metadata.Footer.LinkFont":
                    return new Operations.Post.Fonts.Metadata.Footer.LinkFont();
                case "Navigation.Horizontal.Item.Gradients.ActiveGradient":
                    return new Operations.Navigation.Horizontal.Item.Gradients.ActiveGradient();
                case "Header.Builder":
                    return new Operations.Header.Builder();
                case "Navigation.Horizontal.SubItem.Colors.HoveredTextColorTransparency":
                    return new Operations.Navigation.Horizontal.SubItem.Colors.HoveredTextColorTransparency();
                case "Navigation.Vertical.Block.Gradient":
                    return new Operations.Navigation.Vertical.Block.Gradient();
                case "Post.Icons.HeaderIcon":
                    return new Operations.Post.Icons.HeaderIcon();
                case "Fonts.Effect":
                    return new Operations.Fonts.Effect();
                case "RadioButton.Colors.TextColor":
                    return new Operations.RadioButton.Colors.TextColor();
                case "Block.Content.Colors.TextColor":
                    return new Operations.Block.Content.Colors.TextColor();
                case "Post.Fonts.Heading1Font":
                    return new Operations.Post.Fonts.Heading1Font();
                // The header background area is keyed as Picture, Layout, Area and ColorEffect
                // under "Header.Background.", with Blur one level deeper under
                // "Header.Background.Effects.".
                case "Header.Background.Picture":
                    return new Operations.Header.Background.Picture();
                case "Navigation.Horizontal.SubItem.Colors.PassiveBackgroundColor":
                    return new Operations.Navigation.Horizontal.SubItem.Colors.PassiveBackgroundColor();
                case "Post.Colors.Heading1ColorTransparency":
                    return new Operations.Post.Colors.Heading1ColorTransparency();
                case "Error.Colors.BackgroundColorTransparency":
                    return new Operations.Error.Colors.BackgroundColorTransparency();
                case "Navigation.Vertical.SubItem.SeparatorStyle":
                    return new Operations.Navigation.Vertical.SubItem.SeparatorStyle();
                case "Post.Colors.Header.IconColorTransparency":
                    return new Operations.Post.Colors.Header.IconColorTransparency();
                case "Navigation.Vertical.SubItem.Colors.HoveredTextColorTransparency":
                    return new Operations.Navigation.Vertical.SubItem.Colors.HoveredTextColorTransparency();
                case "Navigation.Horizontal.Item.Fonts.PassiveFont":
                    return new Operations.Navigation.Horizontal.Item.Fonts.PassiveFont();
                // "TestRunner.Sheet.CustomColoring" and "TestRunner.CustomColoring" differ only by
                // the Sheet segment and build different classes.
                case "TestRunner.Sheet.CustomColoring":
                    return new Operations.TestRunner.Sheet.CustomColoring();
                case "Navigation.Vertical.IconAlign":
                    return new Operations.Navigation.Vertical.IconAlign();
                case "PageBackground.Colors.BackgroundColor":
                    return new Operations.PageBackground.Colors.BackgroundColor();
                case "Block.Shape":
                    return new Operations.Block.Shape();
                case "Post.Colors.QuoteBorderColor":
                    return new Operations.Post.Colors.QuoteBorderColor();
                case "Search.Icons.Gradient":
                    return new Operations.Search.Icons.Gradient();
                case "Post.Icons.DatePickerIcon":
                    return new Operations.Post.Icons.DatePickerIcon();
                case "TestRunner.CustomColoring":
                    return new Operations.TestRunner.CustomColoring();
                case "Navigation.Horizontal.Item.Colors.HoveredBackgroundColor":
                    return new Operations.Navigation.Horizontal.Item.Colors.HoveredBackgroundColor();
                case "Navigation.Vertical.SubItem.BorderStyle":
                    return new Operations.Navigation.Vertical.SubItem.BorderStyle();
                case "Layout.TopMargin":
                    return new Operations.Layout.TopMargin();
                case "Navigation.Vertical.Item.IconAlign":
                    return new Operations.Navigation.Vertical.Item.IconAlign();
                case "Input.Texture":
                    return new Operations.Input.Texture();
                case "Header.Slider.Navigator.BorderColorTransparency":
                    return new Operations.Header.Slider.Navigator.BorderColorTransparency();
                case "Post.Colors.HoveredLinkColorTransparency":
                    return new Operations.Post.Colors.HoveredLinkColorTransparency();
                case "Navigation.Vertical.Block.Header.Colors.IconColorTransparency":
                    return new Operations.Navigation.Vertical.Block.Header.Colors.IconColorTransparency();
                case "Header.Slider.Navigator.BackgroundColorTransparency":
                    return new Operations.Header.Slider.Navigator.BackgroundColorTransparency();
                case "Post.Colors.Slider7.ActiveColorTransparency":
                    return new Operations.Post.Colors.Slider7.ActiveColorTransparency();
                case "Header.Slider.Bullets.Active.BackgroundColor":
                    return new Operations.Header.Slider.Bullets.Active.BackgroundColor();
                // Default fonts are keyed as "PageBackground.Fonts.DefaultFont" and
                // "Fonts.DefaultLayoutCellFont". These are two distinct cases in two namespaces.
                case "PageBackground.Fonts.DefaultFont":
                    return new Operations.PageBackground.Fonts.DefaultFont();
                case "Post.Colors.Metadata.FooterColor":
                    return new Operations.Post.Colors.Metadata.FooterColor();
                case "Button.Builder":
                    return new Operations.Button.Builder();
                case "Footer.Builder":
                    return new Operations.Footer.Builder();
                case "Post.Colors.QuoteTextColorTransparency":
                    return new Operations.Post.Colors.QuoteTextColorTransparency();
                // One-segment keys in this switch also include "FontScheme", "MainFonts",
                // "Typography", "TemplateStyle", "SiteTemplate", "Favicon", "JpegQuality" and
                // "ArtImageFormat". Each maps directly to a class under Operations.
                case "FontScheme":
                    return new Operations.FontScheme();
                case "Post.Icons.SpinnerIcon":
                    return new Operations.Post.Icons.SpinnerIcon();
                case "TestRunner.TestList4":
                    return new Operations.TestRunner.TestList4();
                case "Post.Colors.Header.HoveredLinkColor":
                    return new Operations.Post.Colors.Header.HoveredLinkColor();
                case "Header.Slider.Bullets.Hovered.BorderWeight":
                    return new Operations.Header.Slider.Bullets.Hovered.BorderWeight();
                case "Navigation.Horizontal.SubItem.Colors.HoveredBackgroundColorTransparency":
                    return new Operations.Navigation.Horizontal.SubItem.Colors.HoveredBackgroundColorTransparency();
                case "Block.Content.Colors.TextColorTransparency":
                    return new Operations.Block.Content.Colors.TextColorTransparency();
                case "Header.Slider.Speed":
                    return new Operations.Header.Slider.Speed();
                case "CheckBox.Colors.PassiveBackgroundColorTransparency":
                    return new Operations.CheckBox.Colors.PassiveBackgroundColorTransparency();
                case "Block.Header.IconAlign":
                    return new Operations.Block.Header.IconAlign();
                case "Post.Colors.Slider6.ActiveColor":
                    return new Operations.Post.Colors.Slider6.ActiveColor();
                case "Post.Colors.BorderColorTransparency":
                    return new Operations.Post.Colors.BorderColorTransparency();
                case "Header.Slider.Bullets.Radius":
                    return new Operations.Header.Slider.Bullets.Radius();
                case "Navigation.Vertical.Item.Fonts.ActiveFont":
                    return new Operations.Navigation.Vertical.Item.Fonts.ActiveFont();
                case "Navigation.Vertical.Item.Colors.SeparatorColor":
                    return new Operations.Navigation.Vertical.Item.Colors.SeparatorColor();
                case "Sidebar.SeparatorSize":
                    return new Operations.Sidebar.SeparatorSize();
                case "Input.VerticalOffset":
                    return new Operations.Input.VerticalOffset();
                case "Navigation.Vertical.Item.Colors.ActiveBorderColorTransparency":
                    return new Operations.Navigation.Vertical.Item.Colors.ActiveBorderColorTransparency();
                case "Error.BorderWeight":
                    return new Operations.Error.BorderWeight();
                // "TestRunner.Coloring" is unrelated to the navigation "Coloring" keys despite the
                // shared name. Only the full path is compared.
                case "TestRunner.Coloring":
                    return new Operations.TestRunner.Coloring();
                case "Navigation.Vertical.Block.Fonts.HeaderFont":
                    return new Operations.Navigation.Vertical.Block.Fonts.HeaderFont();
                case "Post.Metadata.Header.BorderStyle":
                    return new Operations.Post.Metadata.Header.BorderStyle();
                case "Navigation.Horizontal.Item.Colors.HoveredExtendedTextColorTransparency":
                    return new Operations.Navigation.Horizontal.Item.Colors.HoveredExtendedTextColorTransparency();
                case "Footer.Fonts.FooterFont":
                    return new Operations.Footer.Fonts.FooterFont();
                case "PageBackground.BlendMode":
                    return new Operations.PageBackground.BlendMode();
                case "Header.Slider.Navigator.Width":
                    return new Operations.Header.Slider.Navigator.Width();
                case "Navigation.Vertical.SubItem.Colors.PassiveBorderColor":
                    return new Operations.Navigation.Vertical.SubItem.Colors.PassiveBorderColor();
                case "Post.Icons.Slider4IconShow":
                    return new Operations.Post.Icons.Slider4IconShow();
                case "Post.Colors.Navigator.PassiveColorTransparency":
                    return new Operations.Post.Colors.Navigator.PassiveColorTransparency();
                case "Post.Margin":
                    return new Operations.Post.Margin();
                case "Block.Fonts.VisitedLinkFont":
                    return new Operations.Block.Fonts.VisitedLinkFont();
                case "Search.Colors.IconTextColor":
                    return new Operations.Search.Colors.IconTextColor();
                case "Header.Slider.Navigator.Radius":
                    return new Operations.Header.Slider.Navigator.Radius();
                case "Navigation.Horizontal.SubItem.Colors.PassiveBackgroundColorTransparency":
                    return new Operations.Navigation.Horizontal.SubItem.Colors.PassiveBackgroundColorTransparency();
                case "Navigation.Horizontal.Item.Colors.PassiveTextColor":
                    return new Operations.Navigation.Horizontal.Item.Colors.PassiveTextColor();
                case "Navigation.Vertical.Block.Colors.BorderColor":
                    return new Operations.Navigation.Vertical.Block.Colors.BorderColor();
                case "Navigation.Vertical.SubItem.Fonts.HoveredFont":
                    return new Operations.Navigation.Vertical.SubItem.Fonts.HoveredFont();
                case "Post.Icons.BulletsIcon":
                    return new Operations.Post.Icons.BulletsIcon();
                case "Header.TopMargin":
                    return new Operations.Header.TopMargin();
                case "Post.Icons.PrintIconShow":
                    return new Operations.Post.Icons.PrintIconShow();
                case "Navigation.Vertical.SubItem.Colors.PassiveIconColor":
                    return new Operations.Navigation.Vertical.SubItem.Colors.PassiveIconColor();
                case "Post.Colors.Slider3.ActiveColorTransparency":
                    return new Operations.Post.Colors.Slider3.ActiveColorTransparency();
                // Icon keys for vertical navigation exist at "Navigation.Vertical.SubItem.Icon",
                // "Navigation.Vertical.Item.Icon" and "Navigation.Vertical.Block.Header.Icon", and
                // each builds its own class.
                case "Navigation.Vertical.SubItem.Icon":
                    return new Operations.Navigation.Vertical.SubItem.Icon();
                case "Post.Icons.Slider3IconShow":
                    return new Operations.Post.Icons.Slider3IconShow();
                case "Input.Builder":
                    return new Operations.Input.Builder();
                case "Navigation.Vertical.Item.Colors.HoveredBackgroundColor":
                    return new Operations.Navigation.Vertical.Item.Colors.HoveredBackgroundColor();
                case "Post.Colors.Header.LinkColor":
                    return new Operations.Post.Colors.Header.LinkColor();
                case "Navigation.Horizontal.Menu.Radius":
                    return new Operations.Navigation.Horizontal.Menu.Radius();
                case "Block.Distance":
                    return new Operations.Block.Distance();
                // "Navigation.SubmenuBarShape" sits directly under Navigation. The horizontal and
                // vertical subitems also have their own "MenubarShape" keys, so three different
                // shape operations can be requested.
                case "Navigation.SubmenuBarShape":
                    return new Operations.Navigation.SubmenuBarShape();
                case "Navigation.Vertical.Block.Shape":
                    return new Operations.Navigation.Vertical.Block.Shape();
                case "Navigation.Vertical.Block.TextPadding":
                    return new Operations.Navigation.Vertical.Block.TextPadding();
                case "Button.Colors.HoveredTextColorTransparency":
                    return new Operations.Button.Colors.HoveredTextColorTransparency();
                case "Post.Icons.EditIconShow":
                    return new Operations.Post.Icons.EditIconShow();
                case "Navigation.Horizontal.Item.Gradients.PassiveGradient":
                    return new Operations.Navigation.Horizontal.Item.Gradients.PassiveGradient();
                case "PageBackground.Colors.BackgroundColorTransparency":
                    return new Operations.PageBackground.Colors.BackgroundColorTransparency();
                // "Post.PreviewImage" is a two-segment key under Post, alongside Post's Margin,
                // Padding, Shape, Shadow, Radius and border keys.
                case "Post.PreviewImage":
                    return new Operations.Post.PreviewImage();
                case "Post.Icons.Slider2IconShow":
                    return new Operations.Post.Icons.Slider2IconShow();
                case "Navigation.Vertical.Block.Content.BorderWeight":
                    return new Operations.Navigation.Vertical.Block.Content.BorderWeight();
                case "Post.Colors.SliderSC.ActiveColorTransparency":
                    return new Operations.Post.Colors.SliderSC.ActiveColorTransparency();
                case "Navigation.Vertical.Item.Fonts.PassiveFont":
                    return new Operations.Navigation.Vertical.Item.Fonts.PassiveFont();
                case "PageBackground.Colors.VisitedLinkColor":
                    return new Operations.PageBackground.Colors.VisitedLinkColor();
                case "Error.Colors.TextColor":
                    return new Operations.Error.Colors.TextColor();
                case "Navigation.Vertical.Menu.Enable":
                    return new Operations.Navigation.Vertical.Menu.Enable();
                case "Footer.Gradient":
                    return new Operations.Footer.Gradient();
                case "Navigation.Vertical.Item.Colors.HoveredTextColor":
                    return new Operations.Navigation.Vertical.Item.Colors.HoveredTextColor();
                case "Navigation.Horizontal.Item.Colors.PassiveBackgroundColor":
                    return new Operations.Navigation.Horizontal.Item.Colors.PassiveBackgroundColor();
                case "Navigation.Vertical.Item.Colors.ActiveIconColorTransparency":
                    return new Operations.Navigation.Vertical.Item.Colors.ActiveIconColorTransparency();
                case "Navigation.Horizontal.Menu.Colors.BorderColor":
                    return new Operations.Navigation.Horizontal.Menu.Colors.BorderColor();
                case "Navigation.Vertical.Block.Content.BorderStyle":
                    return new Operations.Navigation.Vertical.Block.Content.BorderStyle();
                case "Header.Effects.TextureEffect.TextureColorTransparency":
                    return new Operations.Header.Effects.TextureEffect.TextureColorTransparency();
                case "Post.Colors.Sorter.ActiveColor":
                    return new Operations.Post.Colors.Sorter.ActiveColor();
                case "ContentLayout.Margin":
                    return new Operations.ContentLayout.Margin();
                case "Post.Icons.Slider1IconShow":
                    return new Operations.Post.Icons.Slider1IconShow();
                // BorderStyleLikeInArticle keys exist under "Post.Images.", "Block.Images." and
                // "Footer.Images.". Each is separate from the plain "...Images.BorderStyle" key of
                // the same group.
                case "Post.Images.BorderStyleLikeInArticle":
                    return new Operations.Post.Images.BorderStyleLikeInArticle();
                case "Navigation.Vertical.SubItem.Gradients.ActiveGradient":
                    return new Operations.Navigation.Vertical.SubItem.Gradients.ActiveGradient();
                case "Navigation.Horizontal.SubItem.Colors.PassiveBorderColorTransparency":
                    return new Operations.Navigation.Horizontal.SubItem.Colors.PassiveBorderColorTransparency();
                case "TestRunner.OperationTests.Deuterium":
                    return new Operations.TestRunner.OperationTests.Deuterium();
                case "Header.Slider.Bullets.Hovered.BorderStyle":
                    return new Operations.Header.Slider.Bullets.Hovered.BorderStyle();
                case "Post.Colors.DatePickerLeft.ActiveColorTransparency":
                    return new Operations.Post.Colors.DatePickerLeft.ActiveColorTransparency();
                case "Footer.Colors.BorderColorTransparency":
                    return new Operations.Footer.Colors.BorderColorTransparency();
                case "Button.Gradient":
                    return new Operations.Button.Gradient();
                case "Header.Effects.GradientEffect.Gradient":
                    return new Operations.Header.Effects.GradientEffect.Gradient();
                case "Header.Slider.Bullets.Hovered.BorderColorTransparency":
                    return new Operations.Header.Slider.Bullets.Hovered.BorderColorTransparency();
                case "Post.Icons.SpriteIcon":
                    return new Operations.Post.Icons.SpriteIcon();
                case "Button.Colors.PassiveBorderColor":
                    return new Operations.Button.Colors.PassiveBorderColor();
                case "TestRunner.OperationTests.Hydrogen":
                    return new Operations.TestRunner.OperationTests.Hydrogen();
                case "Navigation.Vertical.Block.Builder":
                    return new Operations.Navigation.Vertical.Block.Builder();
                case "Search.Radius":
                    return new Operations.Search.Radius();
                case "Navigation.Vertical.Block.Header.BorderStyle":
                    return new Operations.Navigation.Vertical.Block.Header.BorderStyle();
                case "Navigation.Vertical.SubItem.Colors.HoveredBackgroundColor":
                    return new Operations.Navigation.Vertical.SubItem.Colors.HoveredBackgroundColor();
                case "Navigation.Vertical.Item.Height":
                    return new Operations.Navigation.Vertical.Item.Height();
                case "Post.Colors.Icons.TagColor":
                    return new Operations.Post.Colors.Icons.TagColor();
                case "Navigation.Horizontal.SubItem.MenubarSize":
                    return new Operations.Navigation.Horizontal.SubItem.MenubarSize();
                case "Sheet.Shadow":
                    return new Operations.Sheet.Shadow();
                case "Button.WidthType":
                    return new Operations.Button.WidthType();
                case "Navigation.Horizontal.Item.Colors.PassiveBorderColorTransparency":
                    return new Operations.Navigation.Horizontal.Item.Colors.PassiveBorderColorTransparency();
                case "ContentLayout.BorderWeight":
                    return new Operations.ContentLayout.BorderWeight();
                case "Post.Colors.DatePickerLeft.ActiveColor":
                    return new Operations.Post.Colors.DatePickerLeft.ActiveColor();
                case "Post.Icons.DatePickerLeftIcon":
                    return new Operations.Post.Icons.DatePickerLeftIcon();
                case "TemplateStyle":
                    return new Operations.TemplateStyle();
                case "Post.Icons.DatePickerRightIcon":
                    return new Operations.Post.Icons.DatePickerRightIcon();
                case "Header.Slider.Navigator.BorderWeight":
                    return new Operations.Header.Slider.Navigator.BorderWeight();
                case "Footer.Texture":
                    return new Operations.Footer.Texture();
                case "Post.Icons.Slider7IconShow":
                    return new Operations.Post.Icons.Slider7IconShow();
                case "Button.Colors.ActiveBackgroundColor":
                    return new Operations.Button.Colors.ActiveBackgroundColor();
                case "Navigation.Horizontal.SubItem.Colors.MenubarBorderColor":
                    return new Operations.Navigation.Horizontal.SubItem.Colors.MenubarBorderColor();
                case "Post.Images.BorderWeight":
                    return new Operations.Post.Images.BorderWeight();
                case "CheckBox.Shape":
                    return new Operations.CheckBox.Shape();
                case "Navigation.Vertical.Item.Colors.HoveredBackgroundColorTransparency":
                    return new Operations.Navigation.Vertical.Item.Colors.HoveredBackgroundColorTransparency();
                case "Post.Colors.TextColor":
                    return new Operations.Post.Colors.TextColor();
                case "Post.Icons.Slider6IconShow":
                    return new Operations.Post.Icons.Slider6IconShow();
                case "Navigation.Horizontal.Item.Colors.ActiveTextColorTransparency":
                    return new Operations.Navigation.Horizontal.Item.Colors.ActiveTextColorTransparency();
                case "PageBackground.Glare":
                    return new Operations.PageBackground.Glare();
                case "Navigation.Vertical.SubItem.MenubarShape":
                    return new Operations.Navigation.Vertical.SubItem.MenubarShape();
                case "Block.Padding":
                    return new Operations.Block.Padding();
                case "Post.Colors.Metadata.Footer.BackgroundColorTransparency":
                    return new Operations.Post.Colors.Metadata.Footer.BackgroundColorTransparency();
                case "Input.Fonts.InputFont":
                    return new Operations.Input.Fonts.InputFont();
                case "Post.Colors.Sorter.LinkColor":
                    return new Operations.Post.Colors.Sorter.LinkColor();
                case "Navigation.Horizontal.Item.Textures.ActiveTexture":
                    return new Operations.Navigation.Horizontal.Item.Textures.ActiveTexture();
                case "Navigation.Horizontal.SubItem.Fonts.HoveredFont":
                    return new Operations.Navigation.Horizontal.SubItem.Fonts.HoveredFont();
                case "Navigation.Horizontal.SubItem.Builder":
                    return new Operations.Navigation.Horizontal.SubItem.Builder();
                case "Post.Icons.Slider4Icon":
                    return new Operations.Post.Icons.Slider4Icon();
                case "Post.Icons.Slider3Icon":
                    return new Operations.Post.Icons.Slider3Icon();
                case "Post.Icons.Slider2Icon":
                    return new Operations.Post.Icons.Slider2Icon();
                case "Post.Icons.Slider1Icon":
                    return new Operations.Post.Icons.Slider1Icon();
                case "Input.Colors.BackgroundColor":
                    return new Operations.Input.Colors.BackgroundColor();
                case "Post.Icons.Slider7Icon":
                    return new Operations.Post.Icons.Slider7Icon();
                case "Post.Icons.Slider6Icon":
                    return new Operations.Post.Icons.Slider6Icon();
                case "Post.Icons.Slider5Icon":
                    return new Operations.Post.Icons.Slider5Icon();
                case "Post.Colors.Sorter.HoveredLinkColorTransparency":
                    return new Operations.Post.Colors.Sorter.HoveredLinkColorTransparency();
                case "Post.Icons.Slider5IconShow":
                    return new Operations.Post.Icons.Slider5IconShow();
                // "DocumentLayoutRoot" and "DocumentLayout" are separate cases. A key is never
                // matched by a label it only starts with.
                case "DocumentLayoutRoot":
                    return new Operations.DocumentLayoutRoot();
                case "Tables.BorderStyle":
                    return new Operations.Tables.BorderStyle();
                case "Post.Icons.SpriteTabIcon":
                    return new Operations.Post.Icons.SpriteTabIcon();
                case "Post.Metadata.Header.IconsShow":
                    return new Operations.Post.Metadata.Header.IconsShow();
                case "Header.Slider.Bullets.Active.BorderColorTransparency":
                    return new Operations.Header.Slider.Bullets.Active.BorderColorTransparency();
                // "Post.Fonts.Metadata.FooterFont" has FooterFont as one segment, while the link
                // fonts use Footer as a segment, as in "Post.Fonts.Metadata.Footer.LinkFont". The
                // two forms sit at different depths and are not interchangeable.
                case "Post.Fonts.Metadata.FooterFont":
                    return new Operations.Post.Fonts.Metadata.FooterFont();
                case "Search.Colors.IconTextColorTransparency":
                    return new Operations.Search.Colors.IconTextColorTransparency();
                case "Post.Fonts.Metadata.Footer.VisitedLinkFont":
                    return new Operations.Post.Fonts.Metadata.Footer.VisitedLinkFont();
                case "Footer.Images.BorderColor":
                    return new Operations.Footer.Images.BorderColor();
                case "Navigation.Vertical.Block.Header.Gradient":
                    return new Operations.Navigation.Vertical.Block.Header.Gradient();
                case "Post.Icons.DatePickerIconShow":
                    return new Operations.Post.Icons.DatePickerIconShow();
                case "MainFonts":
                    return new Operations.MainFonts();
                case "TestRunner.Sheet.TopMargin":
                    return new Operations.TestRunner.Sheet.TopMargin();
                case "Post.Fonts.Heading4Font":
                    return new Operations.Post.Fonts.Heading4Font();
                case "CheckBox.Colors.PassiveBorderColor":
                    return new Operations.CheckBox.Colors.PassiveBorderColor();
                case "Post.Metadata.Footer.Radius":
                    return new Operations.Post.Metadata.Footer.Radius();
                case "Logo.Fonts.SloganFont":
                    return new Operations.Logo.Fonts.SloganFont();
                case "Post.Fonts.Header.LinkFont":
                    return new Operations.Post.Fonts.Header.LinkFont();
                case "Post.Fonts.HeadingFont":
                    return new Operations.Post.Fonts.HeadingFont();
                case "Header.Slider.Repeat":
                    return new Operations.Header.Slider.Repeat();
                case "Input.Shadow":
                    return new Operations.Input.Shadow();
                case "Post.Colors.Icons.EditColor":
                    return new Operations.Post.Colors.Icons.EditColor();
                case "Navigation.Vertical.SubItem.BorderWeight":
                    return new Operations.Navigation.Vertical.SubItem.BorderWeight();
                case "Post.Colors.Icons.QuoteColor":
                    return new Operations.Post.Colors.Icons.QuoteColor();
                case "Header.Slider.Bullets.Shape":
                    return new Operations.Header.Slider.Bullets.Shape();
                case "Header.Slider.Bullets.Passive.Gradient":
                    return new Operations.Header.Slider.Bullets.Passive.Gradient();
                case "Post.Shape":
                    return new Operations.Post.Shape();
                case "Post.Colors.Icons.EditColorTransparency":
                    return new Operations.Post.Colors.Icons.EditColorTransparency();
                case "Navigation.Vertical.Block.Spacing":
                    return new Operations.Navigation.Vertical.Block.Spacing();
                case "Error.Gradient":
                    return new Operations.Error.Gradient();
                case "Header.Background.Layout":
                    return new Operations.Header.Background.Layout();
                case "Block.Colors.VisitedLinkColorTransparency":
                    return new Operations.Block.Colors.VisitedLinkColorTransparency();
                case "Block.Images.BorderColor":
                    return new Operations.Block.Images.BorderColor();
                case "Navigation.Horizontal.Menu.Gradient":
                    return new Operations.Navigation.Horizontal.Menu.Gradient();
                case "Navigation.Vertical.SubItem.MenubarRadius":
                    return new Operations.Navigation.Vertical.SubItem.MenubarRadius();
                case "Fonts.DefaultLayoutCellFont":
                    return new Operations.Fonts.DefaultLayoutCellFont();
                // "ColorVariations" is a one-segment key, created like every other top-level
                // entry.
                case "ColorVariations":
                    return new Operations.ColorVariations();
                case "Navigation.Horizontal.SubItem.Colors.MenubarBackgroundColorTransparency":
                    return new Operations.Navigation.Horizontal.SubItem.Colors.MenubarBackgroundColorTransparency();
                case "Post.Icons.CommentsIconShow":
                    return new Operations.Post.Icons.CommentsIconShow();
                case "Navigation.Horizontal.SubItem.Menubar.BorderWeight":
                    return new Operations.Navigation.Horizontal.SubItem.Menubar.BorderWeight();
                case "Navigation.Horizontal.SubItem.BorderWeight":
                    return new Operations.Navigation.Horizontal.SubItem.BorderWeight();
                case "Header.Slider.Navigator.Position":
                    return new Operations.Header.Slider.Navigator.Position();
                case "Post.Fonts.ListHeading4Font":
                    return new Operations.Post.Fonts.ListHeading4Font();
                case "Header.TextBlock.Colors.TextBlockColorTransparency":
                    return new Operations.Header.TextBlock.Colors.TextBlockColorTransparency();
                case "Navigation.Vertical.Item.Colors.ActiveTextColor":
                    return new Operations.Navigation.Vertical.Item.Colors.ActiveTextColor();
                case "CheckBox.Colors.ActiveBorderColorTransparency":
                    return new Operations.CheckBox.Colors.ActiveBorderColorTransparency();
                case "Navigation.Vertical.Block.Colors.BorderColorTransparency":
                    return new Operations.Navigation.Vertical.Block.Colors.BorderColorTransparency();
                // "Paints" builds Operations.Paints. "TestRunner.Paints" builds a different class,
                // even though both end in the same name.
                case "Paints":
                    return new Operations.Paints();
                case "RadioButton.Colors.ActiveBackgroundColor":
                    return new Operations.RadioButton.Colors.ActiveBackgroundColor();
                case "Navigation.Vertical.SubItem.Style":
                    return new Operations.Navigation.Vertical.SubItem.Style();
                case "Post.Colors.QuoteBackgroundColorTransparency":
                    return new Operations.Post.Colors.QuoteBackgroundColorTransparency();
                case "RadioButton.Colors.PassiveBorderColor":
                    return new Operations.RadioButton.Colors.PassiveBorderColor();
                case "Post.Fonts.Heading5Font":
                    return new Operations.Post.Fonts.Heading5Font();
                case "CheckBox.Colors.HoveredBorderColor":
                    return new Operations.CheckBox.Colors.HoveredBorderColor();
                case "RadioButton.Texture":
                    return new Operations.RadioButton.Texture();
                case "Navigation.Vertical.Menu.Margin":
                    return new Operations.Navigation.Vertical.Menu.Margin();
                case "Post.Icons.SliderSEIcon":
                    return new Operations.Post.Icons.SliderSEIcon();
                case "PageBackground.Gradient":
                    return new Operations.PageBackground.Gradient();
                case "Block.Shadow":
                    return new Operations.Block.Shadow();
                case "Navigation.Vertical.SubItem.Colors.PassiveBackgroundColor":
                    return new Operations.Navigation.Vertical.SubItem.Colors.PassiveBackgroundColor();
                // In "Header.Effects.TextureEffect.TextureEffect" the class name repeats its
                // namespace segment, and the key must spell both. "Header.Effects.TextureEffect"
                // alone matches no label.
                case "Header.Effects.TextureEffect.TextureEffect":
                    return new Operations.Header.Effects.TextureEffect.TextureEffect();
                case "ContentLayout.Spacing":
                    return new Operations.ContentLayout.Spacing();
                case "Search.Colors.IconBorderColor":
                    return new Operations.Search.Colors.IconBorderColor();
                case "Navigation.Vertical.Item.Textures.PassiveTexture":
                    return new Operations.Navigation.Vertical.Item.Textures.PassiveTexture();
                case "Post.Colors.Navigator.ActiveColorTransparency":
                    return new Operations.Post.Colors.Navigator.ActiveColorTransparency();
                case "Post.Colors.Slider4.ActiveColorTransparency":
                    return new Operations.Post.Colors.Slider4.ActiveColorTransparency();
                case "RadioButton.Builder":
                    return new Operations.RadioButton.Builder();
                case "Navigation.Vertical.Item.Colors.PassiveBorderColorTransparency":
                    return new Operations.Navigation.Vertical.Item.Colors.PassiveBorderColorTransparency();
                case "Navigation.Horizontal.Texture":
                    return new Operations.Navigation.Horizontal.Texture();
                case "CheckBox.Icons.CheckBoxIcon":
                    return new Operations.CheckBox.Icons.CheckBoxIcon();
                case "Navigation.Horizontal.Item.Colors.HoveredTextColor":
                    return new Operations.Navigation.Horizontal.Item.Colors.HoveredTextColor();
                case "Navigation.Vertical.SubItem.Colors.MenubarBackgroundColorTransparency":
                    return new Operations.Navigation.Vertical.SubItem.Colors.MenubarBackgroundColorTransparency();
                case "Sheet.Colors.BackgroundColorTransparency":
                    return new Operations.Sheet.Colors.BackgroundColorTransparency();
                case "Post.Colors.VisitedLinkColorTransparency":
                    return new Operations.Post.Colors.VisitedLinkColorTransparency();
                case "Footer.Colors.BackgroundColor":
                    return new Operations.Footer.Colors.BackgroundColor();
                case "Sidebar.Colors.BackgroundColor":
                    return new Operations.Sidebar.Colors.BackgroundColor();
                case "Block.BorderWeight":
                    return new Operations.Block.BorderWeight();
                case "Navigation.Horizontal.Menu.Colors.SeparatorColor":
                    return new Operations.Navigation.Horizontal.Menu.Colors.SeparatorColor();
                case "Navigation.Vertical.Item.Icon":
                    return new Operations.Navigation.Vertical.Item.Icon();
                case "Block.Content.Colors.BackgroundColor":
                    return new Operations.Block.Content.Colors.BackgroundColor();
                case "Header.Slider.Navigator.Shadow":
                    return new Operations.Header.Slider.Navigator.Shadow();
                case "Post.Colors.DatePickerRight.ActiveColorTransparency":
                    return new Operations.Post.Colors.DatePickerRight.ActiveColorTransparency();
                case "Post.Colors.Slider5.ActiveColorTransparency":
                    return new Operations.Post.Colors.Slider5.ActiveColorTransparency();
                case "Post.Colors.Icons.PdfColorTransparency":
                    return new Operations.Post.Colors.Icons.PdfColorTransparency();
                case "Block.Header.Colors.IconColorTransparency":
                    return new Operations.Block.Header.Colors.IconColorTransparency();
                case "Block.Content.Colors.BorderColor":
                    return new Operations.Block.Content.Colors.BorderColor();
                case "Post.Quote.Margin":
                    return new Operations.Post.Quote.Margin();
                case "Navigation.Vertical.SubItem.Colors.HoveredIconColorTransparency":
                    return new Operations.Navigation.Vertical.SubItem.Colors.HoveredIconColorTransparency();
                case "CheckBox.Colors.HoveredBackgroundColor":
                    return new Operations.CheckBox.Colors.HoveredBackgroundColor();
                case "Block.Colors.BorderColorTransparency":
                    return new Operations.Block.Colors.BorderColorTransparency();
                case "Navigation.Horizontal.Item.Colors.PassiveBackgroundColorTransparency":
                    return new Operations.Navigation.Horizontal.Item.Colors.PassiveBackgroundColorTransparency();
                // "ArtImageFormat" is a one-segment key with no group prefix, so it must be
                // requested exactly as written.
                case "ArtImageFormat":
                    return new Operations.ArtImageFormat();
                case "Navigation.Horizontal.Levels":
                    return new Operations.Navigation.Horizontal.Levels();
                case "Post.Fonts.Metadata.Footer.HoveredLinkFont":
                    return new Operations.Post.Fonts.Metadata.Footer.HoveredLinkFont();
                case "CheckBox.Fonts.CheckBoxFont":
                    return new Operations.CheckBox.Fonts.CheckBoxFont();
                case "RadioButton.Colors.PassiveBackgroundColorTransparency":
                    return new Operations.RadioButton.Colors.PassiveBackgroundColorTransparency();
                case "Search.Colors.BackgroundColor":
                    return new Operations.Search.Colors.BackgroundColor();
                case "Navigation.Horizontal.SubItem.SeparatorStyle":
                    return new Operations.Navigation.Horizontal.SubItem.SeparatorStyle();
                case "Logo.Colors.SloganTextColorTransparency":
                    return new Operations.Logo.Colors.SloganTextColorTransparency();
                case "Navigation.Vertical.SubItem.Distance":
                    return new Operations.Navigation.Vertical.SubItem.Distance();
                case "Post.Colors.Icons.AuthorColor":
                    return new Operations.Post.Colors.Icons.AuthorColor();
                case "Navigation.Horizontal.Item.Colors.ActiveBorderColor":
                    return new Operations.Navigation.Horizontal.Item.Colors.ActiveBorderColor();
                case "Post.Colors.Slider1.ActiveColorTransparency":
                    return new Operations.Post.Colors.Slider1.ActiveColorTransparency();
                // "Footer.RSSIcons" keeps its capitals exactly as in the label. Because matching
                // is ordinal, "Footer.RssIcons" returns null.
                case "Footer.RSSIcons":
                    return new Operations.Footer.RSSIcons();
                case "Navigation.Vertical.SubItem.Coloring":
                    return new Operations.Navigation.Vertical.SubItem.Coloring();
                case "Block.Gradient":
                    return new Operations.Block.Gradient();
                case "Block.Content.Colors.BulletsColor":
                    return new Operations.Block.Content.Colors.BulletsColor();
                case "Post.Icons.EmailIconShow":
                    return new Operations.Post.Icons.EmailIconShow();
                case "Post.Colors.ListColor":
                    return new Operations.Post.Colors.ListColor();
                case "Block.Header.Texture":
                    return new Operations.Block.Header.Texture();
                case "Button.Colors.PassiveBorderColorTransparency":
                    return new Operations.Button.Colors.PassiveBorderColorTransparency();
                case "Block.Content.Gradient":
                    return new Operations.Block.Content.Gradient();
                case "Post.Metadata.Footer.BorderWeight":
                    return new Operations.Post.Metadata.Footer.BorderWeight();
                case "Post.Colors.Icons.CommentsColor":
                    return new Operations.Post.Colors.Icons.CommentsColor();
                case "Sidebar.SeparatorColor":
                    return new Operations.Sidebar.SeparatorColor();
                case "Navigation.Vertical.Block.Header.VerticalPadding":
                    return new Operations.Navigation.Vertical.Block.Header.VerticalPadding();
                case "TestRunner.PaintsCombination":
                    return new Operations.TestRunner.PaintsCombination();
                case "Post.Images.BorderColorTransparency":
                    return new Operations.Post.Images.BorderColorTransparency();
                case "Footer.Colors.BorderColor":
                    return new Operations.Footer.Colors.BorderColor();
                case "Header.Slider.Navigator.BorderStyle":
                    return new Operations.Header.Slider.Navigator.BorderStyle();
                case "Post.Fonts.ListHeading1Font":
                    return new Operations.Post.Fonts.ListHeading1Font();
                case "Post.Colors.Heading4Color":
                    return new Operations.Post.Colors.Heading4Color();
                case "Post.Fonts.HoveredLinkFont":
                    return new Operations.Post.Fonts.HoveredLinkFont();
                case "Post.Icons.CategoryIconShow":
                    return new Operations.Post.Icons.CategoryIconShow();
                case "Button.Texture":
                    return new Operations.Button.Texture();
                case "Search.Builder":
                    return new Operations.Search.Builder();
                case "Header.Slider.Bullets.Hovered.BorderColor":
                    return new Operations.Header.Slider.Bullets.Hovered.BorderColor();
                case "Post.Colors.HeadingColorTransparency":
                    return new Operations.Post.Colors.HeadingColorTransparency();
                case "Search.FixedWidth":
                    return new Operations.Search.FixedWidth();
                case "Block.Header.Gradient":
                    return new Operations.Block.Header.Gradient();
                case "Navigation.Horizontal.Menu.Layout":
                    return new Operations.Navigation.Horizontal.Menu.Layout();
                case "Post.Colors.SliderSE.ActiveColorTransparency":
                    return new Operations.Post.Colors.SliderSE.ActiveColorTransparency();
                case "Navigation.Horizontal.Menu.Texture":
                    return new Operations.Navigation.Horizontal.Menu.Texture();
                case "Post.Colors.HoveredLinkColor":
                    return new Operations.Post.Colors.HoveredLinkColor();
                case "Navigation.Vertical.SubItem.SeparatorSize":
                    return new Operations.Navigation.Vertical.SubItem.SeparatorSize();
                case "TestRunner.TestList3":
                    return new Operations.TestRunner.TestList3();
                case "Navigation.Vertical.Item.Colors.HoveredTextColorTransparency":
                    return new Operations.Navigation.Vertical.Item.Colors.HoveredTextColorTransparency();
                case "CSS.BorderStyle":
                    return new Operations.CSS.BorderStyle();
                case "RadioButton.Gradient":
                    return new Operations.RadioButton.Gradient();
                case "RadioButton.Colors.PassiveBorderColorTransparency":
                    return new Operations.RadioButton.Colors.PassiveBorderColorTransparency();
                case "PageBackground.Colors.Footer.TextColor":
                    return new Operations.PageBackground.Colors.Footer.TextColor();
                case "Navigation.Vertical.Block.Header.Colors.BackgroundColor":
                    return new Operations.Navigation.Vertical.Block.Header.Colors.BackgroundColor();
                case "Navigation.Vertical.SubItem.Colors.HoveredBackgroundColorTransparency":
                    return new Operations.Navigation.Vertical.SubItem.Colors.HoveredBackgroundColorTransparency();
                case "Navigation.Vertical.Item.Coloring":
                    return new Operations.Navigation.Vertical.Item.Coloring();
                case "TestRunner.Paints":
                    return new Operations.TestRunner.Paints();
                case "Search.Icons.BorderWeight":
                    return new Operations.Search.Icons.BorderWeight();
                case "PageBackground.Colors.VisitedLinkColorTransparency":
                    return new Operations.PageBackground.Colors.VisitedLinkColorTransparency();
                case "Logo.Colors.NameTextColorTransparency":
                    return new Operations.Logo.Colors.NameTextColorTransparency();
                case "Post.Colors.Heading5Color":
                    return new Operations.Post.Colors.Heading5Color();
                case "PageBackground.Builder":
                    return new Operations.PageBackground.Builder();
                case "Post.Colors.Slider1.ActiveColor":
                    return new Operations.Post.Colors.Slider1.ActiveColor();
                case "SiteTemplate":
                    return new Operations.SiteTemplate();
                case "CheckBox.Colors.TextColorTransparency":
                    return new Operations.CheckBox.Colors.TextColorTransparency();
                case "CheckBox.BorderWeight":
                    return new Operations.CheckBox.BorderWeight();
                case "Post.Colors.Sorter.PassiveColor":
                    return new Operations.Post.Colors.Sorter.PassiveColor();
                case "Navigation.Horizontal.Item.Colors.HoveredBorderColor":
                    return new Operations.Navigation.Horizontal.Item.Colors.HoveredBorderColor();
                case "Post.Metadata.Header.BorderWeight":
                    return new Operations.Post.Metadata.Header.BorderWeight();
                case "CSS.SeparatorSize":
                    return new Operations.CSS.SeparatorSize();
                case "Post.Fonts.Sorter.LinkFont":
                    return new Operations.Post.Fonts.Sorter.LinkFont();
                case "Navigation.Vertical.SubItem.Colors.HoveredIconColor":
                    return new Operations.Navigation.Vertical.SubItem.Colors.HoveredIconColor();
                case "Navigation.Horizontal.SubItem.Colors.HoveredBorderColor":
                    return new Operations.Navigation.Horizontal.SubItem.Colors.HoveredBorderColor();
                case "Header.Effects.GradientEffect.Layout":
                    return new Operations.Header.Effects.GradientEffect.Layout();
                case "Navigation.Vertical.SubItem.Colors.PassiveTextColor":
                    return new Operations.Navigation.Vertical.SubItem.Colors.PassiveTextColor();
                case "Navigation.Vertical.SubItem.Gradients.PassiveGradient":
                    return new Operations.Navigation.Vertical.SubItem.Gradients.PassiveGradient();
                case "Post.Colors.Sorter.HoveredLinkColor":
                    return new Operations.Post.Colors.Sorter.HoveredLinkColor();
                case "Post.Colors.Header.VisitedLinkColor":
                    return new Operations.Post.Colors.Header.VisitedLinkColor();
                case "PageLayout":
                    return new Operations.PageLayout();
                case "Post.Colors.Metadata.Header.HoveredLinkColor":
                    return new Operations.Post.Colors.Metadata.Header.HoveredLinkColor();
                case "Navigation.Vertical.SubItem.MenubarSize":
                    return new Operations.Navigation.Vertical.SubItem.MenubarSize();
                case "Post.Icons.NavigatorIcon":
                    return new Operations.Post.Icons.NavigatorIcon();
                case "Post.Colors.SliderSC.ActiveColor":
                    return new Operations.Post.Colors.SliderSC.ActiveColor();
                case "Button.Colors.PassiveTextColor":
                    return new Operations.Button.Colors.PassiveTextColor();
                case "Search.Shadow":
                    return new Operations.Search.Shadow();
                case "Block.Colors.ListColorTransparency":
                    return new Operations.Block.Colors.ListColorTransparency();
                case "Header.Slider.Bullets.Active.BackgroundColorTransparency":
                    return new Operations.Header.Slider.Bullets.Active.BackgroundColorTransparency();
                case "Navigation.Vertical.Block.Content.Texture":
                    return new Operations.Navigation.Vertical.Block.Content.Texture();
                case "Post.Fonts.Metadata.Header.VisitedLinkFont":
                    return new Operations.Post.Fonts.Metadata.Header.VisitedLinkFont();
                case "Navigation.Horizontal.SubItem.Colors.MenubarBorderColorTransparency":
                    return new Operations.Navigation.Horizontal.SubItem.Colors.MenubarBorderColorTransparency();
                case "Header.Object.ColorEffect":
                    return new Operations.Header.Object.ColorEffect();
                case "Footer.SeparatorStyle":
                    return new Operations.Footer.SeparatorStyle();
                // Bullets keys exist as "Block.Content.Bullets" and "Footer.Bullets". Bullet
                // colors sit separately under the Colors subgroup of each area.
                case "Block.Content.Bullets":
                    return new Operations.Block.Content.Bullets();
                case "Navigation.Horizontal.SubItem.RadiusBase":
                    return new Operations.Navigation.Horizontal.SubItem.RadiusBase();
                case "Post.Colors.Heading3Color":
                    return new Operations.Post.Colors.Heading3Color();
                case "Post.Colors.Icons.BulletsColorTransparency":
                    return new Operations.Post.Colors.Icons.BulletsColorTransparency();
                case "Header.Flash.Area":
                    return new Operations.Header.Flash.Area();
                case "PageBackground.Colors.LinkColor":
                    return new Operations.PageBackground.Colors.LinkColor();
                case "Navigation.Vertical.Item.Fonts.HoveredFont":
                    return new Operations.Navigation.Vertical.Item.Fonts.HoveredFont();
                case "Navigation.Vertical.Item.Textures.HoveredTexture":
                    return new Operations.Navigation.Vertical.Item.Textures.HoveredTexture();
                case "Sheet.BorderWeight":
                    return new Operations.Sheet.BorderWeight();
                case "Block.Colors.BackgroundColorTransparency":
                    return new Operations.Block.Colors.BackgroundColorTransparency();
                case "Post.Colors.Icons.PrintColorTransparency":
                    return new Operations.Post.Colors.Icons.PrintColorTransparency();
                case "Footer.Fonts.FooterListFont":
                    return new Operations.Footer.Fonts.FooterListFont();
                case "JpegQuality":
                    return new Operations.JpegQuality();
                case "Post.Metadata.Footer.Show":
                    return new Operations.Post.Metadata.Footer.Show();
                case "Navigation.Horizontal.Menu.Separator":
                    return new Operations.Navigation.Horizontal.Menu.Separator();
                case "Footer.Colors.LinkColor":
                    return new Operations.Footer.Colors.LinkColor();
                case "Block.Header.VerticalPadding":
                    return new Operations.Block.Header.VerticalPadding();
                case "Sheet.BorderStyle":
                    return new Operations.Sheet.BorderStyle();
                case "Header.FluidWidth":
                    return new Operations.Header.FluidWidth();
                case "Footer.Colors.ListColor":
                    return new Operations.Footer.Colors.ListColor();
                case "Post.Fonts.Metadata.HeaderFont":
                    return new Operations.Post.Fonts.Metadata.HeaderFont();
                case "Post.Fonts.Metadata.Header.HoveredLinkFont":
                    return new Operations.Post.Fonts.Metadata.Header.HoveredLinkFont();
                case "Block.Colors.HoveredLinkColor":
                    return new Operations.Block.Colors.HoveredLinkColor();
                case "Footer.TextPadding":
                    return new Operations.Footer.TextPadding();
                case "Navigation.Vertical.SubItem.Colors.ActiveTextColorTransparency":
                    return new Operations.Navigation.Vertical.SubItem.Colors.ActiveTextColorTransparency();
                case "TestRunner.OperationTests.Green":
                    return new Operations.TestRunner.OperationTests.Green();
                case "Button.Colors.HoveredBorderColor":
                    return new Operations.Button.Colors.HoveredBorderColor();
                case "Post.HeaderLayout":
                    return new Operations.Post.HeaderLayout();
                case "Block.Fonts.ListFont":
                    return new Operations.Block.Fonts.ListFont();
                case "Navigation.Vertical.Item.SeparatorStyle":
                    return new Operations.Navigation.Vertical.Item.SeparatorStyle();
                case "Navigation.Vertical.SubItem.Colors.HoveredTextColor":
                    return new Operations.Navigation.Vertical.SubItem.Colors.HoveredTextColor();
                case "Navigation.Vertical.SubItem.Menubar.BorderWeight":
                    return new Operations.Navigation.Vertical.SubItem.Menubar.BorderWeight();
                case "Post.Colors.SpriteTab.ActiveColor":
                    return new Operations.Post.Colors.SpriteTab.ActiveColor();
                case "Button.Fonts.ButtonFont":
                    return new Operations.Button.Fonts.ButtonFont();
                case "ContentLayout.BorderStyle":
                    return new Operations.ContentLayout.BorderStyle();
                case "Button.Colors.PassiveBackgroundColor":
                    return new Operations.Button.Colors.PassiveBackgroundColor();
                case "Navigation.Vertical.SubItem.Height":
                    return new Operations.Navigation.Vertical.SubItem.Height();
                case "TestRunner.TestList1":
                    return new Operations.TestRunner.TestList1();
                case "Block.Texture":
                    return new Operations.Block.Texture();
                case "Post.Colors.Heading6ColorTransparency":
                    return new Operations.Post.Colors.Heading6ColorTransparency();
                case "Post.Colors.DatePicker.ActiveColor":
                    return new Operations.Post.Colors.DatePicker.ActiveColor();
                case "Post.Colors.Slider3.ActiveColor":
                    return new Operations.Post.Colors.Slider3.ActiveColor();
                case "Post.Images.BorderStyle":
                    return new Operations.Post.Images.BorderStyle();
                case "Search.Icons.Texture":
                    return new Operations.Search.Icons.Texture();
                case "Search.Colors.TextColor":
                    return new Operations.Search.Colors.TextColor();
                case "ContentLayout.BackgroundColorTransparency":
                    return new Operations.ContentLayout.BackgroundColorTransparency();
                case "Navigation.Horizontal.Item.Colors.PassiveTextColorTransparency":
                    return new Operations.Navigation.Horizontal.Item.Colors.PassiveTextColorTransparency();
                case "RadioButton.Colors.HoveredBorderColorTransparency":
                    return new Operations.RadioButton.Colors.HoveredBorderColorTransparency();
                case "Navigation.Horizontal.SubItem.Radius":
                    return new Operations.Navigation.Horizontal.SubItem.Radius();
                case "Post.Fonts.VisitedLinkFont":
                    return new Operations.Post.Fonts.VisitedLinkFont();
                case "Button.FixedWidth":
                    return new Operations.Button.FixedWidth();
                case "RadioButton.Colors.TextColorTransparency":
                    return new Operations.RadioButton.Colors.TextColorTransparency();
                case "PageBackground.Texture":
                    return new Operations.PageBackground.Texture();
                case "PageBackground.BackgroundScrolling":
                    return new Operations.PageBackground.BackgroundScrolling();
                case "Navigation.Vertical.Item.Colors.PassiveBackgroundColorTransparency":
                    return new Operations.Navigation.Vertical.Item.Colors.PassiveBackgroundColorTransparency();
                case "Navigation.Horizontal.Menu.Colors.BackgroundColor":
                    return new Operations.Navigation.Horizontal.Menu.Colors.BackgroundColor();
                case "Post.Colors.Heading1Color":
                    return new Operations.Post.Colors.Heading1Color();
                case "Post.Icons.SpriteTabIconShow":
                    return new Operations.Post.Icons.SpriteTabIconShow();
                case "Post.Icons.PdfIconShow":
                    return new Operations.Post.Icons.PdfIconShow();
                case "Navigation.Vertical.SubItem.MenubarShadow":
                    return new Operations.Navigation.Vertical.SubItem.MenubarShadow();
                case "RadioButton.Colors.IconColorTransparency":
                    return new Operations.RadioButton.Colors.IconColorTransparency();
                case "RadioButton.Colors.HoveredBorderColor":
                    return new Operations.RadioButton.Colors.HoveredBorderColor();
                case "TestRunner.OperationTests.Gamlet":
                    return new Operations.TestRunner.OperationTests.Gamlet();
                case "Post.Colors.Sorter.LinkColorTransparency":
                    return new Operations.Post.Colors.Sorter.LinkColorTransparency();
                case "Post.Icons.DatePickerLeftIconShow":
                    return new Operations.Post.Icons.DatePickerLeftIconShow();
                case "Block.Fonts.LinkFont":
                    return new Operations.Block.Fonts.LinkFont();
                case "Header.Slider.Bullets.Active.BorderStyle":
                    return new Operations.Header.Slider.Bullets.Active.BorderStyle();
                case "Header.Effects.TextureEffect.TextureColor":
                    return new Operations.Header.Effects.TextureEffect.TextureColor();
                case "ContentLayout.Padding":
                    return new Operations.ContentLayout.Padding();
                case "Search.Colors.TextColorTransparency":
                    return new Operations.Search.Colors.TextColorTransparency();
                case "Navigation.Vertical.Block.Content.Colors.BorderColor":
                    return new Operations.Navigation.Vertical.Block.Content.Colors.BorderColor();
                case "Block.Colors.ListColor":
                    return new Operations.Block.Colors.ListColor();
                case "Navigation.Vertical.Item.Gradients.PassiveGradient":
                    return new Operations.Navigation.Vertical.Item.Gradients.PassiveGradient();
                case "Post.Colors.Metadata.Footer.HoveredLinkColorTransparency":
                    return new Operations.Post.Colors.Metadata.Footer.HoveredLinkColorTransparency();
                case "Navigation.Vertical.SubItem.Colors.HoveredBorderColorTransparency":
                    return new Operations.Navigation.Vertical.SubItem.Colors.HoveredBorderColorTransparency();
                case "Post.Colors.ListColorTransparency":
                    return new Operations.Post.Colors.ListColorTransparency();
                case "Post.Colors.Slider4.ActiveColor":
                    return new Operations.Post.Colors.Slider4.ActiveColor();
                case "Navigation.Horizontal.SubItem.Gradients.HoveredGradient":
                    return new Operations.Navigation.Horizontal.SubItem.Gradients.HoveredGradient();
                case "Post.Metadata.Footer.BorderColorTransparency":
                    return new Operations.Post.Metadata.Footer.BorderColorTransparency();
                case "Block.Content.Texture":
                    return new Operations.Block.Content.Texture();
                case "Post.Colors.QuoteBackgroundColor":
                    return new Operations.Post.Colors.QuoteBackgroundColor();
                case "PageBackground.Colors.Footer.TextColorTransparency":
                    return new Operations.PageBackground.Colors.Footer.TextColorTransparency();
                case "Footer.Images.BorderWeight":
                    return new Operations.Footer.Images.BorderWeight();
                case "Post.Colors.Navigator.PassiveColor":
                    return new Operations.Post.Colors.Navigator.PassiveColor();
                case "TestRunner.OperationTests.Proton":
                    return new Operations.TestRunner.OperationTests.Proton();
                case "Navigation.Horizontal.Item.Radius":
                    return new Operations.Navigation.Horizontal.Item.Radius();
                case "Post.Fonts.PostFont":
                    return new Operations.Post.Fonts.PostFont();
                case "Post.Icons.SliderSEIconShow":
                    return new Operations.Post.Icons.SliderSEIconShow();
                case "Post.Colors.BackgroundColorTransparency":
                    return new Operations.Post.Colors.BackgroundColorTransparency();
                // "Controls.ControlsHelper" is listed as an ordinary case. Requesting it
                // constructs that class like any other operation.
                case "Controls.ControlsHelper":
                    return new Operations.Controls.ControlsHelper();
                case "Navigation.Vertical.Block.Header.Icon":
                    return new Operations.Navigation.Vertical.Block.Header.Icon();
                case "Navigation.Vertical.Item.Gradients.HoveredGradient":
                    return new Operations.Navigation.Vertical.Item.Gradients.HoveredGradient();
                case "Post.Colors.Heading3ColorTransparency":
                    return new Operations.Post.Colors.Heading3ColorTransparency();
                case "Block.Images.BorderStyleLikeInArticle":
                    return new Operations.Block.Images.BorderStyleLikeInArticle();
                case "Navigation.Vertical.Block.Content.Colors.BorderColorTransparency":
                    return new Operations.Navigation.Vertical.Block.Content.Colors.BorderColorTransparency();
                case "Footer.Colors.TextColorTransparency":
                    return new Operations.Footer.Colors.TextColorTransparency();
                case "Post.Colors.Icons.PrintColor":
                    return new Operations.Post.Colors.Icons.PrintColor();
                case "Post.Colors.Icons.AuthorColorTransparency":
                    return new Operations.Post.Colors.Icons.AuthorColorTransparency();
                case "CheckBox.Colors.ActiveBorderColor":
                    return new Operations.CheckBox.Colors.ActiveBorderColor();
                case "Post.Colors.Metadata.Footer.HoveredLinkColor":
                    return new Operations.Post.Colors.Metadata.Footer.HoveredLinkColor();
                case "Post.Icons.DatePickerRightIconShow":
                    return new Operations.Post.Icons.DatePickerRightIconShow();
                case "Header.Slider.Bullets.Active.BorderColor":
                    return new Operations.Header.Slider.Bullets.Active.BorderColor();
                case "Post.Fonts.Header.HoveredLinkFont":
                    return new Operations.Post.Fonts.Header.HoveredLinkFont();
                case "CheckBox.Colors.TextColor":
                    return new Operations.CheckBox.Colors.TextColor();
                case "Post.Colors.Icons.CommentsColorTransparency":
                    return new Operations.Post.Colors.Icons.CommentsColorTransparency();
                case "Post.Fonts.Sorter.VisitedLinkFont":
                    return new Operations.Post.Fonts.Sorter.VisitedLinkFont();
                case "Header.Size":
                    return new Operations.Header.Size();
                case "TestRunner.Harmony.BaseColor":
                    return new Operations.TestRunner.Harmony.BaseColor();
                case "Post.Fonts.ListHeading2Font":
                    return new Operations.Post.Fonts.ListHeading2Font();
                case "Header.Slider.Bullets.Passive.BorderColor":
                    return new Operations.Header.Slider.Bullets.Passive.BorderColor();
                case "Post.Icons.CommentsIcon":
                    return new Operations.Post.Icons.CommentsIcon();
                case "Post.Metadata.Header.Radius":
                    return new Operations.Post.Metadata.Header.Radius();
                case "Header.Object.Image":
                    return new Operations.Header.Object.Image();
                case "Navigation.Vertical.SubItem.Colors.ActiveBorderColorTransparency":
                    return new Operations.Navigation.Vertical.SubItem.Colors.ActiveBorderColorTransparency();
                case "PageBackground.Colors.TextureColor":
                    return new Operations.PageBackground.Colors.TextureColor();
                case "Footer.SeparatorColor":
                    return new Operations.Footer.SeparatorColor();
                case "Block.Images.Margin":
                    return new Operations.Block.Images.Margin();
                case "CheckBox.BorderStyle":
                    return new Operations.CheckBox.BorderStyle();
                case "Navigation.Horizontal.SubItem.MenubarShape":
                    return new Operations.Navigation.Horizontal.SubItem.MenubarShape();
                case "Navigation.Horizontal.SubItem.BorderStyle":
                    return new Operations.Navigation.Horizontal.SubItem.BorderStyle();
                case "Navigation.Vertical.SubItem.VerticalOffset":
                    return new Operations.Navigation.Vertical.SubItem.VerticalOffset();
                case "Logo.Colors.SloganTextColor":
                    return new Operations.Logo.Colors.SloganTextColor();
                case "Navigation.Vertical.Block.Header.IconAlign":
                    return new Operations.Navigation.Vertical.Block.Header.IconAlign();
                case "Post.Colors.Slider2.ActiveColorTransparency":
                    return new Operations.Post.Colors.Slider2.ActiveColorTransparency();
                case "Post.Colors.Slider6.ActiveColorTransparency":
                    return new Operations.Post.Colors.Slider6.ActiveColorTransparency();
                case "Navigation.Vertical.SubItem.Colors.ActiveBackgroundColor":
                    return new Operations.Navigation.Vertical.SubItem.Colors.ActiveBackgroundColor();
                case "Navigation.Vertical.Block.Distance":
                    return new Operations.Navigation.Vertical.Block.Distance();
                // "Fonts.Scale" is part of the top-level Fonts namespace, next to "Fonts.Effect",
                // "Fonts.ShadowColor" and "Fonts.ShadowColorTransparency".
                case "Fonts.Scale":
                    return new Operations.Fonts.Scale();
                case "Post.Colors.VisitedLinkColor":
                    return new Operations.Post.Colors.VisitedLinkColor();
                case "PageBackground.Colors.TextColorTransparency":
                    return new Operations.PageBackground.Colors.TextColorTransparency();
                case "Header.TextBlock.Padding":
                    return new Operations.Header.TextBlock.Padding();
                // "Footer.Border" is a separate key from the footer's image border keys under
                // "Footer.Images." and its color keys under "Footer.Colors.".
                case "Footer.Border":
                    return new Operations.Footer.Border();
                case "Post.Colors.Icons.BulletsColor":
                    return new Operations.Post.Colors.Icons.BulletsColor();
                case "Post.Colors.Heading4ColorTransparency":
                    return new Operations.Post.Colors.Heading4ColorTransparency();
                case "Navigation.Horizontal.Item.Fonts.HoveredFont":
                    return new Operations.Navigation.Horizontal.Item.Fonts.HoveredFont();
                case "Header.Effects.TextureEffect.Texture":
                    return new Operations.Header.Effects.TextureEffect.Texture();
                case "Post.Colors.BackgroundColor":
                    return new Operations.Post.Colors.BackgroundColor();
                case "Post.Images.Margin":
                    return new Operations.Post.Images.Margin();
                case "Post.Colors.Sprite.ActiveColor":
                    return new Operations.Post.Colors.Sprite.ActiveColor();
                case "Post.Metadata.Footer.IconsShow":
                    return new Operations.Post.Metadata.Footer.IconsShow();
                case "Error.BorderStyle":
                    return new Operations.Error.BorderStyle();
                case "Block.Header.Colors.BorderColorTransparency":
                    return new Operations.Block.Header.Colors.BorderColorTransparency();
                case "Block.Fonts.HoveredLinkFont":
                    return new Operations.Block.Fonts.HoveredLinkFont();
                case "PageBackground.TextureEffect":
                    return new Operations.PageBackground.TextureEffect();
                case "Search.BorderWeight":
                    return new Operations.Search.BorderWeight();
                case "RadioButton.Fonts.RadioButtonFont":
                    return new Operations.RadioButton.Fonts.RadioButtonFont();
                case "Navigation.Horizontal.SubItem.Gradients.PassiveGradient":
                    return new Operations.Navigation.Horizontal.SubItem.Gradients.PassiveGradient();
                case "TestRunner.Sheet.Position":
                    return new Operations.TestRunner.Sheet.Position();
                case "Block.Colors.HoveredLinkColorTransparency":
                    return new Operations.Block.Colors.HoveredLinkColorTransparency();
                // "TestRunner.ColorPalette" and the bare "ColorPalette" are separate cases in
                // separate namespaces.
                case "TestRunner.ColorPalette":
                    return new Operations.TestRunner.ColorPalette();
                case "Navigation.Horizontal.SubItem.MenuTopMargin":
                    return new Operations.Navigation.Horizontal.SubItem.MenuTopMargin();
                case "Navigation.Horizontal.Menu.Corners":
                    return new Operations.Navigation.Horizontal.Menu.Corners();
                case "RadioButton.Colors.ActiveBorderColorTransparency":
                    return new Operations.RadioButton.Colors.ActiveBorderColorTransparency();
                case "CheckBox.Builder":
                    return new Operations.CheckBox.Builder();
                case "Post.Metadata.Footer.BorderStyle":
                    return new Operations.Post.Metadata.Footer.BorderStyle();
                case "Navigation.Horizontal.SubItem.Colors.MenubarBackgroundColor":
                    return new Operations.Navigation.Horizontal.SubItem.Colors.MenubarBackgroundColor();
                case "Post.Colors.DatePicker.ActiveColorTransparency":
                    return new Operations.Post.Colors.DatePicker.ActiveColorTransparency();
                case "Navigation.Horizontal.TopMargin":
                    return new Operations.Navigation.Horizontal.TopMargin();
                case "Header.Slider.Bullets.Passive.BackgroundColorTransparency":
                    return new Operations.Header.Slider.Bullets.Passive.BackgroundColorTransparency();
                case "Post.Metadata.Header.BorderColor":
                    return new Operations.Post.Metadata.Header.BorderColor();
                case "Post.Fonts.ListHeading5Font":
                    return new Operations.Post.Fonts.ListHeading5Font();
                case "Post.Icons.DateIconShow":
                    return new Operations.Post.Icons.DateIconShow();
                case "Post.FooterLayout":
                    return new Operations.Post.FooterLayout();
                case "Navigation.Horizontal.SubItem.Colors.HoveredTextColor":
                    return new Operations.Navigation.Horizontal.SubItem.Colors.HoveredTextColor();
                case "Post.Colors.Slider2.ActiveColor":
                    return new Operations.Post.Colors.Slider2.ActiveColor();
                case "Footer.Images.BorderStyleLikeInArticle":
                    return new Operations.Footer.Images.BorderStyleLikeInArticle();
                case "CSS.BorderWeight":
                    return new Operations.CSS.BorderWeight();
                case "Error.Colors.BorderColorTransparency":
                    return new Operations.Error.Colors.BorderColorTransparency();
                case "Post.Fonts.ListHeading6Font":
                    return new Operations.Post.Fonts.ListHeading6Font();
                // "ContentDesign.EditStyle" is the only key in this switch under ContentDesign.
                // Any other "ContentDesign." key returns null.
                case "ContentDesign.EditStyle":
                    return new Operations.ContentDesign.EditStyle();
                case "Post.Colors.Metadata.Header.LinkColorTransparency":
                    return new Operations.Post.Colors.Metadata.Header.LinkColorTransparency();
                case "Button.Colors.HoveredBorderColorTransparency":
                    return new Operations.Button.Colors.HoveredBorderColorTransparency();
                case "Input.FixedWidth":
                    return new Operations.Input.FixedWidth();
                case "Post.Fonts.Heading2Font":
                    return new Operations.Post.Fonts.Heading2Font();
                case "Post.Colors.DatePickerRight.ActiveColor":
                    return new Operations.Post.Colors.DatePickerRight.ActiveColor();
                case "Sheet.Colors.BackgroundColor":
                    return new Operations.Sheet.Colors.BackgroundColor();
                case "Navigation.Vertical.Item.Shadow":
                    return new Operations.Navigation.Vertical.Item.Shadow();
                case "Input.BorderStyle":
                    return new Operations.Input.BorderStyle();
                case "Block.Content.Colors.BackgroundColorTransparency":
                    return new Operations.Block.Content.Colors.BackgroundColorTransparency();
                case "CheckBox.Colors.IconColor":
                    return new Operations.CheckBox.Colors.IconColor();
                case "Post.Colors.Metadata.Header.VisitedLinkColor":
                    return new Operations.Post.Colors.Metadata.Header.VisitedLinkColor();
                case "Header.Slider.Bullets.Active.BorderWeight":
                    return new Operations.Header.Slider.Bullets.Active.BorderWeight();
                case "Navigation.Horizontal.SubItem.BorderBase":
                    return new Operations.Navigation.Horizontal.SubItem.BorderBase();
                case "Block.Colors.LinkColor":
                    return new Operations.Block.Colors.LinkColor();
                case "Navigation.Vertical.SubItem.Fonts.PassiveFont":
                    return new Operations.Navigation.Vertical.SubItem.Fonts.PassiveFont();
                case "Post.Colors.Icons.CategoryColor":
                    return new Operations.Post.Colors.Icons.CategoryColor();
                case "TestRunner.Sheet.Builder":
                    return new Operations.TestRunner.Sheet.Builder();
                case "Navigation.Vertical.Item.Colors.SeparatorColorTransparency":
                    return new Operations.Navigation.Vertical.Item.Colors.SeparatorColorTransparency();
                case "PageBackground.Colors.HoverLinkColor":
                    return new Operations.PageBackground.Colors.HoverLinkColor();
                case "Search.Fonts.SearchFont":
                    return new Operations.Search.Fonts.SearchFont();
                case "DocumentLayout":
                    return new Operations.DocumentLayout();
                case "Navigation.Vertical.SubItem.Colors.PassiveIconColorTransparency":
                    return new Operations.Navigation.Vertical.SubItem.Colors.PassiveIconColorTransparency();
                case "Post.BorderWeight":
                    return new Operations.Post.BorderWeight();
                case "Navigation.Vertical.SubItem.Fonts.ActiveFont":
                    return new Operations.Navigation.Vertical.SubItem.Fonts.ActiveFont();
                case "Post.Quote.Padding":
                    return new Operations.Post.Quote.Padding();
                case "Post.Padding":
                    return new Operations.Post.Padding();
                case "Post.Colors.Header.TextColor":
                    return new Operations.Post.Colors.Header.TextColor();
                case "Post.Colors.Icons.DateColorTransparency":
                    return new Operations.Post.Colors.Icons.DateColorTransparency();
                case "Navigation.Vertical.Item.Colors.ActiveTextColorTransparency":
                    return new Operations.Navigation.Vertical.Item.Colors.ActiveTextColorTransparency();
                case "CheckBox.Shadow":
                    return new Operations.CheckBox.Shadow();
                case "Footer.Colors.HoveredLinkColorTransparency":
                    return new Operations.Footer.Colors.HoveredLinkColorTransparency();
                case "TestRunner.Sheet.Shadow":
                    return new Operations.TestRunner.Sheet.Shadow();
                case "Navigation.Vertical.Item.Colors.PassiveTextColorTransparency":
                    return new Operations.Navigation.Vertical.Item.Colors.PassiveTextColorTransparency();
                case "Block.Colors.BackgroundColor":
                    return new Operations.Block.Colors.BackgroundColor();
                case "Footer.Colors.VisitedLinkColor":
                    return new Operations.Footer.Colors.VisitedLinkColor();
                case "Input.Colors.BackgroundColorTransparency":
                    return new Operations.Input.Colors.BackgroundColorTransparency();
                // "Navigation.Vertical.ItemBaseBuilder" has no dot between Item and Builder. It is
                // a different key from "Navigation.Vertical.Item.Builder", and each builds its own
                // class.
                case "Navigation.Vertical.ItemBaseBuilder":
                    return new Operations.Navigation.Vertical.ItemBaseBuilder();
                case "Sheet.Shape":
                    return new Operations.Sheet.Shape();
                case "Post.Colors.Sorter.ActiveColorTransparency":
                    return new Operations.Post.Colors.Sorter.ActiveColorTransparency();
                case "Navigation.Horizontal.SubItem.Menubar.BorderStyle":
                    return new Operations.Navigation.Horizontal.SubItem.Menubar.BorderStyle();
                case "Header.Slider.Bullets.Passive.BorderStyle":
                    return new Operations.Header.Slider.Bullets.Passive.BorderStyle();
                // Effects appears at two depths: "Header.Effects." for blend, gradient, glare and
                // texture effects, and "Header.Background.Effects.Blur" for the background blur. A
                // key must use the depth shown in its label.
                case "Header.Background.Effects.Blur":
                    return new Operations.Header.Background.Effects.Blur();
                case "Post.Metadata.Footer.BorderColor":
                    return new Operations.Post.Metadata.Footer.BorderColor();
                case "Block.Header.BorderWeight":
                    return new Operations.Block.Header.BorderWeight();
                case "Block.Header.Colors.BorderColor":
                    return new Operations.Block.Header.Colors.BorderColor();
                case "Search.Colors.BorderColorTransparency":
                    return new Operations.Search.Colors.BorderColorTransparency();
                case "Footer.Images.Margin":
                    return new Operations.Footer.Images.Margin();
                case "Post.Fonts.Heading6Font":
                    return new Operations.Post.Fonts.Heading6Font();
                case "Navigation.Vertical.Item.Textures.ActiveTexture":
                    return new Operations.Navigation.Vertical.Item.Textures.ActiveTexture();
                case "Navigation.Horizontal.Menu.Colors.BorderColorTransparency":
                    return new Operations.Navigation.Horizontal.Menu.Colors.BorderColorTransparency();
                case "Sheet.Padding":
                    return new Operations.Sheet.Padding();
                case "Error.Fonts.ErrorFont":
                    return new Operations.Error.Fonts.ErrorFont();
                case "Layout.ColumnWidth":
                    return new Operations.Layout.ColumnWidth();
                case "PageBackground.Colors.TextColor":
                    return new Operations.PageBackground.Colors.TextColor();
                case "Post.Icons.TagIconShow":
                    return new Operations.Post.Icons.TagIconShow();
                case "Block.Header.BorderStyle":
                    return new Operations.Block.Header.BorderStyle();
                case "Footer.Bullets":
                    return new Operations.Footer.Bullets();
                case "Block.Header.Colors.TextColor":
                    return new Operations.Block.Header.Colors.TextColor();
                case "ContentLayout.BorderColorTransparency":
                    return new Operations.ContentLayout.BorderColorTransparency();
                case "RadioButton.Colors.PassiveBackgroundColor":
                    return new Operations.RadioButton.Colors.PassiveBackgroundColor();
                case "Footer.Colors.BulletsColor":
                    return new Operations.Footer.Colors.BulletsColor();
                case "ColorPalette":
                    return new Operations.ColorPalette();
                // Only the exact label text "ContentLayout.BorderRaduis" reaches this class. Any
                // other spelling of the last segment has no case and returns null.
                case "ContentLayout.BorderRaduis":
                    return new Operations.ContentLayout.BorderRaduis();
                case "Navigation.Vertical.Item.Shape":
                    return new Operations.Navigation.Vertical.Item.Shape();
                case "Navigation.Vertical.Block.BorderStyle":
                    return new Operations.Navigation.Vertical.Block.BorderStyle();
                case "Sidebar.Colors.BackgroundColorTransparency":
                    return new Operations.Sidebar.Colors.BackgroundColorTransparency();
                case "Navigation.Vertical.SubItem.BorderBase":
                    return new Operations.Navigation.Vertical.SubItem.BorderBase();
                case "Button.Layout":
                    return new Operations.Button.Layout();
                case "Post.Colors.LinkColorTransparency":
                    return new Operations.Post.Colors.LinkColorTransparency();
                case "Sidebar.Builder":
                    return new Operations.Sidebar.Builder();
                case "Navigation.Horizontal.Item.Size":
                    return new Operations.Navigation.Horizontal.Item.Size();
                case "Controls.FixedSize":
                    return new Operations.Controls.FixedSize();
                case "Navigation.Horizontal.SubItem.Colors.SeparatorColor":
                    return new Operations.Navigation.Horizontal.SubItem.Colors.SeparatorColor();
                case "Post.Builder":
                    return new Operations.Post.Builder();
                case "Post.Colors.Metadata.Footer.LinkColor":
                    return new Operations.Post.Colors.Metadata.Footer.LinkColor();
                case "Search.Icons.SearchIcon":
                    return new Operations.Search.Icons.SearchIcon();
                case "Block.BorderStyle":
                    return new Operations.Block.BorderStyle();
                case "Post.Colors.Metadata.HeaderColorTransparency":
                    return new Operations.Post.Colors.Metadata.HeaderColorTransparency();
                case "Header.Background.Area":
                    return new Operations.Header.Background.Area();
                case "RadioButton.Shadow":
                    return new Operations.RadioButton.Shadow();
                case "Navigation.Vertical.Item.Colors.ActiveBorderColor":
                    return new Operations.Navigation.Vertical.Item.Colors.ActiveBorderColor();
                case "TestRunner.OperationTests.Neutron":
                    return new Operations.TestRunner.OperationTests.Neutron();
                case "Post.Colors.Metadata.HeaderColor":
                    return new Operations.Post.Colors.Metadata.HeaderColor();
                case "Navigation.Vertical.Item.Radius":
                    return new Operations.Navigation.Vertical.Item.Radius();
                case "Navigation.Horizontal.Item.Builder":
                    return new Operations.Navigation.Horizontal.Item.Builder();
                case "Post.Shadow":
                    return new Operations.Post.Shadow();
                case "Post.Colors.Metadata.Header.BackgroundColor":
                    return new Operations.Post.Colors.Metadata.Header.BackgroundColor();
                case "Header.Slider.Bullets.Hovered.Gradient":
                    return new Operations.Header.Slider.Bullets.Hovered.Gradient();
                case "Navigation.Horizontal.Item.Textures.PassiveTexture":
                    return new Operations.Navigation.Horizontal.Item.Textures.PassiveTexture();
                case "Header.Object.Colors.ObjectColor":
                    return new Operations.Header.Object.Colors.ObjectColor();
                case "Navigation.Vertical.SubItem.RadiusBase":
                    return new Operations.Navigation.Vertical.SubItem.RadiusBase();
                case "CheckBox.Colors.HoveredBackgroundColorTransparency":
                    return new Operations.CheckBox.Colors.HoveredBackgroundColorTransparency();
                case "Button.Shadow":
                    return new Operations.Button.Shadow();
                case "Navigation.Vertical.Item.Colors.PassiveIconColor":
                    return new Operations.Navigation.Vertical.Item.Colors.PassiveIconColor();
                case "Navigation.Horizontal.Menu.BorderWeight":
                    return new Operations.Navigation.Horizontal.Menu.BorderWeight();
                case "Search.Texture":
                    return new Operations.Search.Texture();
                case "Post.Colors.TextColorTransparency":
                    return new Operations.Post.Colors.TextColorTransparency();
                case "Input.WidthType":
                    return new Operations.Input.WidthType();
                case "TestRunner.OperationTests.Red":
                    return new Operations.TestRunner.OperationTests.Red();
                case "Search.VerticalOffset":
                    return new Operations.Search.VerticalOffset();
                case "Navigation.Horizontal.Item.Colors.HoveredBackgroundColorTransparency":
                    return new Operations.Navigation.Horizontal.Item.Colors.HoveredBackgroundColorTransparency();
                case "Post.Fonts.Sorter.TextFont":
                    return new Operations.Post.Fonts.Sorter.TextFont();
                case "Navigation.Vertical.Block.Header.BorderWeight":
                    return new Operations.Navigation.Vertical.Block.Header.BorderWeight();
                case "CheckBox.Colors.HoveredBorderColorTransparency":
                    return new Operations.CheckBox.Colors.HoveredBorderColorTransparency();
                case "Post.Colors.HeadingColor":
                    return new Operations.Post.Colors.HeadingColor();
                case "Navigation.Vertical.SubItem.Colors.ActiveIconColor":
                    return new Operations.Navigation.Vertical.SubItem.Colors.ActiveIconColor();
                case "Favicon":
                    return new Operations.Favicon();
                case "Post.Colors.Metadata.Header.BackgroundColorTransparency":
                    return new Operations.Post.Colors.Metadata.Header.BackgroundColorTransparency();
                case "Block.Colors.VisitedLinkColor":
                    return new Operations.Block.Colors.VisitedLinkColor();
                case "Navigation.Horizontal.SubItem.Colors.SeparatorColorTransparency":
                    return new Operations.Navigation.Horizontal.SubItem.Colors.SeparatorColorTransparency();
                case "Block.Header.Colors.BackgroundColorTransparency":
                    return new Operations.Block.Header.Colors.BackgroundColorTransparency();
                case "Post.Radius":
                    return new Operations.Post.Radius();
                case "Button.BorderStyle":
                    return new Operations.Button.BorderStyle();
                case "Post.Colors.QuoteBorderColorTransparency":
                    return new Operations.Post.Colors.QuoteBorderColorTransparency();
                case "Button.BorderWeight":
                    return new Operations.Button.BorderWeight();
                case "Footer.Fonts.VisitedLinkFont":
                    return new Operations.Footer.Fonts.VisitedLinkFont();
                case "Navigation.Vertical.SubItem.Colors.MenubarBorderColorTransparency":
                    return new Operations.Navigation.Vertical.SubItem.Colors.MenubarBorderColorTransparency();
                case "Navigation.Vertical.Item.Gradients.ActiveGradient":
                    return new Operations.Navigation.Vertical.Item.Gradients.ActiveGradient();
                case "CheckBox.Gradient":
                    return new Operations.CheckBox.Gradient();
                case "Navigation.Vertical.SubItem.Colors.PassiveBackgroundColorTransparency":
                    return new Operations.Navigation.Vertical.SubItem.Colors.PassiveBackgroundColorTransparency();
                case "CheckBox.Colors.PassiveBorderColorTransparency":
                    return new Operations.CheckBox.Colors.PassiveBorderColorTransparency();
                case "Post.Colors.Header.HoveredLinkColorTransparency":
                    return new Operations.Post.Colors.Header.HoveredLinkColorTransparency();
                case "Post.Fonts.Metadata.Header.LinkFont":
                    return new Operations.Post.Fonts.Metadata.Header.LinkFont();
                case "Search.Colors.IconColorTransparency":
                    return new Operations.Search.Colors.IconColorTransparency();
                case "Navigation.Vertical.Item.BorderWeight":
                    return new Operations.Navigation.Vertical.Item.BorderWeight();
                case "Post.Icons.NavigatorIconShow":
                    return new Operations.Post.Icons.NavigatorIconShow();
                case "Post.Colors.Header.LinkColorTransparency":
                    return new Operations.Post.Colors.Header.LinkColorTransparency();
                case "Navigation.Vertical.Block.Header.Texture":
                    return new Operations.Navigation.Vertical.Block.Header.Texture();
                case "Navigation.Vertical.Item.BorderStyle":
                    return new Operations.Navigation.Vertical.Item.BorderStyle();
                case "Block.Images.BorderWeight":
                    return new Operations.Block.Images.BorderWeight();
                case "Post.Colors.Metadata.Footer.LinkColorTransparency":
                    return new Operations.Post.Colors.Metadata.Footer.LinkColorTransparency();
                case "Navigation.Horizontal.Menu.Builder":
                    return new Operations.Navigation.Horizontal.Menu.Builder();
                case "Post.Colors.Metadata.Footer.BackgroundColor":
                    return new Operations.Post.Colors.Metadata.Footer.BackgroundColor();
                case "Navigation.Vertical.Block.Header.Colors.TextColor":
                    return new Operations.Navigation.Vertical.Block.Header.Colors.TextColor();
                case "Header.Slider.Bullets.Spacing":
                    return new Operations.Header.Slider.Bullets.Spacing();
                case "Header.Slider.Bullets.Active.Gradient":
                    return new Operations.Header.Slider.Bullets.Active.Gradient();
                case "Navigation.Vertical.Item.Colors.PassiveTextColor":
                    return new Operations.Navigation.Vertical.Item.Colors.PassiveTextColor();
                case "Post.Icons.QuoteIcon":
                    return new Operations.Post.Icons.QuoteIcon();
                case "CheckBox.Colors.IconColorTransparency":
                    return new Operations.CheckBox.Colors.IconColorTransparency();
                case "Header.Text.Layout":
                    return new Operations.Header.Text.Layout();
                case "Input.Radius":
                    return new Operations.Input.Radius();
                case "Navigation.Horizontal.Item.Fonts.ActiveFont":
                    return new Operations.Navigation.Horizontal.Item.Fonts.ActiveFont();
                case "Footer.Colors.HoveredLinkColor":
                    return new Operations.Footer.Colors.HoveredLinkColor();
                // "Default" is an ordinary string label, not the switch's default branch. A name
                // equal to "Default" builds Operations.Default, while unknown names still fall
                // through to the null return.
                case "Default":
                    return new Operations.Default();
                case "Header.Effects.GlareEffect.Glare":
                    return new Operations.Header.Effects.GlareEffect.Glare();
                case "Tables.BorderColor":
                    return new Operations.Tables.BorderColor();
                case "Navigation.Horizontal.Item.Colors.ActiveBackgroundColorTransparency":
                    return new Operations.Navigation.Horizontal.Item.Colors.ActiveBackgroundColorTransparency();
                case "Navigation.Vertical.Block.Texture":
                    return new Operations.Navigation.Vertical.Block.Texture();
                case "Header.Flash.File":
                    return new Operations.Header.Flash.File();
                case "Navigation.Horizontal.Suggest":
                    return new Operations.Navigation.Horizontal.Suggest();
                case "Logo.Fonts.NameFont":
                    return new Operations.Logo.Fonts.NameFont();
                case "Post.Icons.DateIcon":
                    return new Operations.Post.Icons.DateIcon();
                case "Sheet.BlocksSpacing":
                    return new Operations.Sheet.BlocksSpacing();
                case "Navigation.Vertical.SubItem.Colors.MenubarBorderColor":
                    return new Operations.Navigation.Vertical.SubItem.Colors.MenubarBorderColor();
                case "Header.Effects.GlareEffect.Layout":
                    return new Operations.Header.Effects.GlareEffect.Layout();
                case "Navigation.Horizontal.Menu.Colors.BackgroundColorTransparency":
                    return new Operations.Navigation.Horizontal.Menu.Colors.BackgroundColorTransparency();
                case "Post.Icons.PrintIcon":
                    return new Operations.Post.Icons.PrintIcon();
                case "Navigation.Horizontal.Item.Colors.PassiveBorderColor":
                    return new Operations.Navigation.Horizontal.Item.Colors.PassiveBorderColor();
                case "TestRunner.OperationTests.Blue":
                    return new Operations.TestRunner.OperationTests.Blue();
                case "Navigation.Vertical.Block.Radius":
                    return new Operations.Navigation.Vertical.Block.Radius();
                case "Navigation.Horizontal.SubItem.Colors.PassiveBorderColor":
                    return new Operations.Navigation.Horizontal.SubItem.Colors.PassiveBorderColor();
                case "Navigation.Vertical.Item.Builder":
                    return new Operations.Navigation.Vertical.Item.Builder();
                case "Post.Icons.SorterIcon":
                    return new Operations.Post.Icons.SorterIcon();
                case "Typography":
                    return new Operations.Typography();
                case "Header.Object.ShadowEffect":
                    return new Operations.Header.Object.ShadowEffect();
                case "Post.Colors.Metadata.Header.LinkColor":
                    return new Operations.Post.Colors.Metadata.Header.LinkColor();
                case "Navigation.Horizontal.Item.BorderStyle":
                    return new Operations.Navigation.Horizontal.Item.BorderStyle();
                case "Post.Fonts.ListHeading3Font":
                    return new Operations.Post.Fonts.ListHeading3Font();
                case "Navigation.Vertical.Block.Colors.BackgroundColor":
                    return new Operations.Navigation.Vertical.Block.Colors.BackgroundColor();
                case "Button.Colors.ActiveTextColorTransparency":
                    return new Operations.Button.Colors.ActiveTextColorTransparency();
                case "Block.Content.Colors.BorderColorTransparency":
                    return new Operations.Block.Content.Colors.BorderColorTransparency();
                case "Navigation.Vertical.SubItem.Colors.ActiveIconColorTransparency":
                    return new Operations.Navigation.Vertical.SubItem.Colors.ActiveIconColorTransparency();
                case "Input.BorderWeight":
                    return new Operations.Input.BorderWeight();
                case "Block.Colors.LinkColorTransparency":
                    return new Operations.Block.Colors.LinkColorTransparency();
                case "Navigation.Vertical.Block.Padding":
                    return new Operations.Navigation.Vertical.Block.Padding();
                case "Controls.VerticalOffset":
                    return new Operations.Controls.VerticalOffset();
                case "Post.Colors.Sorter.TextColorTransparency":
                    return new Operations.Post.Colors.Sorter.TextColorTransparency();
                case "Post.Colors.BorderColor":
                    return new Operations.Post.Colors.BorderColor();
                case "CSS.BorderWeights":
                    return new Operations.CSS.BorderWeights();
                case "Navigation.Vertical.SubItem.Colors.PassiveTextColorTransparency":
                    return new Operations.Navigation.Vertical.SubItem.Colors.PassiveTextColorTransparency();
                case "Header.Effects.TextureEffect.Layout":
                    return new Operations.Header.Effects.TextureEffect.Layout();
                case "Footer.Colors.BackgroundColorTransparency":
                    return new Operations.Footer.Colors.BackgroundColorTransparency();
                case "RadioButton.Colors.IconColor":
                    return new Operations.RadioButton.Colors.IconColor();
                case "Block.Colors.BorderColor":
                    return new Operations.Block.Colors.BorderColor();
                case "Button.Colors.HoveredTextColor":
                    return new Operations.Button.Colors.HoveredTextColor();
                case "Navigation.Horizontal.SubItem.Colors.HoveredBorderColorTransparency":
                    return new Operations.Navigation.Horizontal.SubItem.Colors.HoveredBorderColorTransparency();
                case "RadioButton.Shape":
                    return new Operations.RadioButton.Shape();
                case "Post.Fonts.Header.VisitedLinkFont":
                    return new Operations.Post.Fonts.Header.VisitedLinkFont();
                // New entries can follow this one or go anywhere else in the switch. Each needs a
                // unique label whose text is the class path under Operations.
                case "Post.Icons.TagIcon":
                    return new Operations.Post.Icons.TagIcon();
            }
            // Reached for every name that matches no label, including null, the empty string and
            // case or spacing variants of listed keys. No exception is thrown, so callers must
            // treat null as an unknown operation name.
            return null;
        }
    }
}
