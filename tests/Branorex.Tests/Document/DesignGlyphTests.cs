/*
 * Checks how design glyphs become style data. GlyphStorage creates glyphs by type, and BuildStyles
 * produces a DocumentStyles looked up by glyph name. Each GlyphViewStyle holds template variables
 * and the names of blocks to hide. A separate test drives the popup submenu Bar directly, checking
 * the offsets it writes and when it adds the Menubar block.
 */
using System.Collections.Generic;
using System.Drawing;
using Branorex.Business.Document.GeneralView;
using Branorex.Business.Glyphs;
using Branorex.Business.Glyphs.Navigation.PopupSubmenu;
using Xunit;

namespace Branorex.Tests.Document
{
	public class DesignGlyphTests
	{
		[Fact]
		public void MenuItemsBuildTheirVariablesAndHiddenBlocks()
		{
			var storage = new GlyphStorage();
			var item = (MenuItem)storage.CreateGlyph("MenuItem");
			item.Height = 30;
			var subItem = (MenuSubItem)storage.Create("MenuSubItem", "MenuSubItem");
			subItem.Height = 20;
			// A MinHeight larger than Height is expected to win: the sub item reports Height 28
			// and a min-height rule. The top item has no MinHeight and gets an empty boxMinHeight.
			subItem.MinHeight = 28;
			storage.AppendChild(item);
			storage.AppendChild(subItem);

			DocumentStyles styles = storage.BuildStyles();

			GlyphViewStyle itemStyle = styles.GetStyle("MenuItem");
			Assert.Equal("ul.art-hmenu>li>a", itemStyle.Variables["boxSelector"]);
			Assert.Equal("30", itemStyle.Variables["Height"]);
			Assert.Equal("", itemStyle.Variables["boxMinHeight"]);
			Assert.Contains("Tabbed", itemStyle.InvisibleBlocks);

			GlyphViewStyle subStyle = styles.GetStyle("MenuSubItem");
			Assert.Equal("28", subStyle.Variables["Height"]);
			Assert.Equal("min-height: 28px;", subStyle.Variables["boxMinHeight"]);
			Assert.Equal("left", subStyle.Variables["Direction"]);
			Assert.Equal(new[] { "nosubitem", "Rtl", "CollapseBorder", "MegaMenu" }, subStyle.InvisibleBlocks);
			Assert.Same(item, storage.Get<MenuItem>("MenuItem"));
		}

		[Fact]
		public void IconsBuildSelectorsFromTheirTexture()
		{
			var storage = new GlyphStorage { IsRtl = false };
			// The image is set before the glyph is appended. With IsRtl false, the test expects
			// the RTL block to be hidden and TextDirection to be "right".
			storage.SetImage("PostHeaderIcon", new Bitmap(16, 12));
			storage.AppendChild(storage.CreateGlyph("PostHeaderIcon"));
			storage.AppendChild(storage.CreateGlyph("PostBullets"));

			DocumentStyles styles = storage.BuildStyles();

			IDictionary<string, string> icon = styles.GetStyle("PostHeaderIcon").Variables;
			Assert.Equal(".art-postheadericon:before", icon["IconSelector"]);
			Assert.Equal(".opera .art-postheadericon:before", icon["IconOperaSelector"]);
			Assert.Equal("right", icon["TextDirection"]);
			Assert.Contains("RTL", styles.GetStyle("PostHeaderIcon").InvisibleBlocks);

			IDictionary<string, string> bullets = styles.GetStyle("PostBullets").Variables;
			Assert.Equal(".art-postcontent ol>li, .art-post ol>li, .art-textblock ol>li", bullets["NumericListItemSelector"]);
			Assert.False(bullets.ContainsKey("PaddingFix"));
			Assert.Contains("Margins", styles.GetStyle("PostBullets").InvisibleBlocks);
		}

		[Fact]
		public void PopupSubmenuOffsetsMakeRoomForTheMenubar()
		{
			var values = new Dictionary<string, string>();
			var blocks = new List<string>();
			// Bar(2, 1, …) is expected to write 13, -33, -8 and 30 into the four values and to add
			// no block. Bar(-1, 0, …) adds the Menubar block.
			var bar = new Bar(2, 1, new HMenuOffsetPosition());
			bar.FillLayoutValues(values);
			bar.AddMenubarBlock(blocks);

			Assert.Equal("13", values["FirstSubmenuPaddingTop"]);
			Assert.Equal("-33", values["SubmenuMarginTop"]);
			Assert.Equal("-8", values["SubmenuMarginLeft"]);
			Assert.Equal("30", values["MenubarTop"]);
			Assert.Empty(blocks);

			new Bar(-1, 0, new HMenuOffsetPosition()).AddMenubarBlock(blocks);
			Assert.Equal(new[] { "Menubar" }, blocks);
		}
	}
}
