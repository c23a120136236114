using Branorex.Business.Content;
using Branorex.Business.Layout;
using Branorex.Presentation.Commands;
using Xunit;

namespace Branorex.Tests.Commands
{
	[Collection("AppControllers")]
	public class LayoutCommandTests : CommandTestBase
	{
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

		[Fact]
		public void CellCommandsStyleTheSelectedCellAndRowCommandsItsRow()
		{
			Run("Content.Layout.Cell.BackgroundColor", "#00ff00");
			Run("Content.Layout.Cell.BorderWeight", "3");
			Run("Content.Layout.Cell.Padding", "5");
			Run("Content.Layout.Row.BackgroundColor", "#ff0000");
			Run("Content.Layout.Row.Spacing", "8");
			Run("Content.Layout.Row.BorderStyle", "solid");

			Assert.Equal("#00ff00", this.Cell.Styles.Background.ColorValue);
			Assert.Equal(3, this.Cell.Styles.Border.Top.Width);
			Assert.Equal(5, this.Cell.Styles.Padding.Left.Value);
			Assert.False(((LayoutItem) this.Row.Layout[0]).Styles.Background.Enable);
			Assert.Equal("#ff0000", this.Row.Styles.Background.ColorValue);
			Assert.Equal(8, this.Row.Styles.Spacing.Vertical.Value);
			Assert.True(this.Row.Styles.Border.Enable);
			Assert.False(this.Cell.Styles.Spacing.Enable);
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

		[Fact]
		public void AddPageWithLayoutAddsThePageWithThePresetsGrid()
		{
			var command = (ListBase) CommandBase.CreateInstance("Content.Layout.AddPageWithLayout");
			command.Attributes["AddCommand"] = "Content.AddPost";
			command.SelectedValue = "<Table><Row><Cell /><Cell><Fill color=\"#0000ff\" /></Cell></Row></Table>";

			command.Execute();

			Post post = Site.Posts[0];
			var grid = (LayoutItem) post.Content.Layout[0];
			Assert.Equal(2, grid.Layout.Count);
			Assert.Equal("#0000ff", ((LayoutItem) grid.Layout[1]).Styles.Background.ColorValue);
			Assert.Same(post, Controllers.EditorController.ActiveItem);
		}
	}
}
