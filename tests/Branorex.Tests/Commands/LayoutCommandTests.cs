using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Branorex.Business.Content;
using Branorex.Business.Layout;
using Branorex.Business.Operations.CSS;
using Branorex.Presentation.Commands;
using Branorex.Presentation.Controllers;
using Branorex.Presentation.MainWindow;
using Branorex.Ribbon;
using WebKitNet;
using Xunit;

namespace Branorex.Tests.Commands
{
	[Collection("AppControllers")]
	public class LayoutCommandTests : CommandTestBase
	{
		private const string Prefix = "Branorex.Presentation.Commands.";

		private readonly RowLayout rows;

		/// <summary>A page of one row with two cells, open in the editor with the second cell selected.</summary>
		public LayoutCommandTests()
		{
			var page = Site.Pages.Add(new Page("Home"));
			var row = new Row { Layout = new ColumnLayout() };
			row.Layout.Add(new Column());
			row.Layout.Add(new Column());
			this.rows = new RowLayout();
			this.rows.Add(row);
			page.Content.Layout = this.rows;
			Controllers.EditorController.ActiveItem = page;
			Controllers.EditorController.ActiveLayoutItem = this.Cell;
		}

		private LayoutItem Row
		{
			get { return (LayoutItem) this.rows[0]; }
		}

		private LayoutItem Cell
		{
			get { return (LayoutItem) this.Row.Layout[1]; }
		}

		/// <summary>
		/// A click on the second cell of a two-column page in the preview selects it; the cell
		/// commands style it and the row commands its row; another project starts with none.
		/// </summary>
		[Fact]
		public void ClickedCellIsStyledByTheCellAndRowCommandsOfTheWindow()
		{
			using (var mainForm = Program.CreateMainForm())
			{
				RibbonHost ribbon = mainForm.RibbonController;
				ribbon.Pick(Prefix + "Content.Layout.AddPageWithLayout", "<Table><Row><Cell /><Cell /></Row></Table>");
				DomNodeList divs = mainForm.PreviewControl.Browser.DomDocument.GetElementsByTagName("div");
				mainForm.PreviewControl.Browser.Select(Enumerable.Range(0, divs.Count).Select(i => (DomElement) divs[i]).Where(div => div.GetAttribute("class") == "layout-cell").ElementAt(1));
				ribbon.Pick(Prefix + "Content.Layout.Cell.BackgroundColor", "#00ff00");
				ribbon.Pick(Prefix + "Content.Layout.Cell.BorderWeight", "3");
				ribbon.Pick(Prefix + "Content.Layout.Cell.BorderStyle", "Dashed");
				ribbon.Pick(Prefix + "Content.Layout.Row.Spacing", "8");

				var row = (LayoutItem) Site.Pages.Last().Content.Layout[0];
				var cell = (LayoutItem) row.Layout[1];
				Assert.Equal("#00ff00", cell.Styles.Background.ColorValue);
				Assert.Equal(3, cell.Styles.Border.Top.Width);
				Assert.Equal(BorderLineStyle.Dashed, cell.Styles.Border.Left.Style);
				Assert.False(((LayoutItem) row.Layout[0]).Styles.Background.Enable);
				Assert.Equal(8, row.Styles.Spacing.Vertical.Value);
				Assert.False(cell.Styles.Spacing.Enable);

				ribbon.Run(Prefix + "Content.AddPage");
				Assert.Null(Controllers.EditorController.ActiveLayoutItem);
				CommandBase color = CommandBase.CreateInstance("Content.Layout.Cell.BackgroundColor");
				color.RefreshState();
				Assert.False(color.Enabled);
				ribbon.Run(Prefix + "Document.Create");
				Assert.Null(Controllers.EditorController.ActiveLayoutItem);
			}
		}

		/// <summary>
		/// Of two rows, RemoveRow takes the one holding the selected cell, with its cells' HTML.
		/// </summary>
		[Fact]
		public void RemoveRowTakesTheSelectedCellsRowWithItsCellsHtml()
		{
			var second = new Row { Layout = new ColumnLayout() };
			second.Layout.Add(new Column());
			this.rows.Add(second);
			WebContent content = Site.Pages[0].Content;
			content.Html.AddRange(new[] { "a", "b", "c" });

			Run("Content.Layout.RemoveRow");

			Assert.Same(second, Assert.Single(this.rows));
			Assert.Equal(new[] { "c" }, content.Html);
			Assert.Null(Controllers.EditorController.ActiveLayoutItem);
		}

		[Fact]
		public void ValuesThatAreNoSizeSwitchTheStyleOff()
		{
			Run("Content.Layout.Cell.BackgroundTransparency", "40");
			Assert.Equal((byte?) 40, this.Cell.Styles.Background.Transparency);

			Run("Content.Layout.Cell.BackgroundTransparency", "300");
			Run("Content.Layout.Cell.BorderWeight", "0");
			Assert.False(this.Cell.Styles.Background.Enable);
			Assert.False(this.Cell.Styles.Border.Enable);
		}

		/// <summary>
		/// The page the preview builds carries each row's and cell's CSS inline; a cell left unstyled
		/// writes none, and the stylesheet holds the layout rule once for two pages with a layout.
		/// </summary>
		[Fact]
		public void RowAndCellStylesReachTheComposedPage()
		{
			Run("Content.Layout.Cell.BackgroundColor", "#00ff00");
			Run("Content.Layout.Cell.BackgroundTransparency", "40");
			Run("Content.Layout.Cell.BorderWeight", "3");
			Run("Content.Layout.Cell.BorderStyle", "Dashed");
			Run("Content.Layout.Cell.Padding", "7");
			Run("Content.Layout.Row.Margin", "5");
			Site.Pages.Add(new Page("Other")).Content.Layout = this.rows.Clone(null);
			string folder = Path.Combine(Path.GetTempPath(), "branorex-layout-css");

			string page = File.ReadAllText(PreviewController.BuildSite(Site, Site.Pages[0], folder));

			Assert.Contains("<div class=\"layout-row\" style=\"margin-top: 5px; margin-right: 5px; margin-bottom: 5px; margin-left: 5px;\"><div class=\"layout-cell\" style=\"width: 50%\">", page);
			Assert.Contains("<div class=\"layout-cell\" style=\"width: 50%; border-top: 3px dashed; border-right: 3px dashed; border-bottom: 3px dashed; border-left: 3px dashed; background-color: rgba(0, 255, 0, 0.6); padding-top: 7px;", page);
			Assert.Single(Regex.Matches(File.ReadAllText(Path.Combine(folder, "style.css")), "\\.layout-row"));
			Directory.Delete(folder, true);
		}

		[Fact]
		public void CellRadiusIsOffWhileTheCellHasAStyledRadiusOrNothingIsSelected()
		{
			CommandBase radius = CommandBase.CreateInstance("Content.Layout.Cell.BorderRadius");
			radius.RefreshState();
			Assert.True(radius.Enabled);

			this.Cell.Styles.BorderRadius.Enable = true;
			radius.RefreshState();
			Assert.False(radius.Enabled);

			Controllers.EditorController.ActiveLayoutItem = null;
			CommandBase color = CommandBase.CreateInstance("Content.Layout.Cell.BackgroundColor");
			color.RefreshState();
			Assert.False(color.Enabled);
		}

		/// <summary>
		/// The gallery of the window's AddPageWithLayout adds a page (its AddCommand from
		/// Data/Content/RibbonCommands.xml) with the chosen preset's grid and styles, and opens it.
		/// </summary>
		[Fact]
		public void AddPageWithLayoutAddsThePageWithThePresetsGrid()
		{
			using (var mainForm = Program.CreateMainForm())
			{
				ListItem preset = Gallery(mainForm, "Content.Layout").Items.Cast<ListItem>().Single(item => item.Caption == "Two shaded columns");
				mainForm.RibbonController.Pick(Prefix + "Content.Layout.AddPageWithLayout", preset.Value);

				Page page = Site.Pages.Last();
				var grid = (LayoutItem) page.Content.Layout[0];
				Assert.Equal(2, grid.Layout.Count);
				Assert.Equal("#dde8f5", ((LayoutItem) grid.Layout[1]).Styles.Background.ColorValue);
				Assert.Same(page, Controllers.EditorController.ActiveItem);
			}
		}

		/// <summary>
		/// The gallery draws each preset's thumbnail: a top row over the two cells of the next.
		/// </summary>
		[Fact]
		public void GalleryDrawsThePresetsThumbnail()
		{
			using (var mainForm = Program.CreateMainForm())
			{
				ListItem preset = Gallery(mainForm, "Content.Layout").Items.Cast<ListItem>().Single(item => item.Caption == "Top row, two columns");
				using (Bitmap thumbnail = RibbonHost.DrawThumbnail(preset.Value, new Size(100, 100)))
				{
					Color black = Color.FromArgb(255, 0, 0, 0);
					Assert.Equal(black, thumbnail.GetPixel(25, 50));
					Assert.Equal(black, thumbnail.GetPixel(50, 75));
					Assert.NotEqual(black, thumbnail.GetPixel(50, 25));
				}
			}
		}

		/// <summary>
		/// The first drop-down of the tab: the AddPageWithLayout gallery on Content.Layout.
		/// </summary>
		internal static ComboBox Gallery(MainForm mainForm, string tab)
		{
			var tabs = (TabControl) mainForm.RibbonController.Control;
			return tabs.TabPages.Cast<TabPage>().Single(page => page.Text == tab).Controls[0].Controls.OfType<ComboBox>().First();
		}
	}
}
