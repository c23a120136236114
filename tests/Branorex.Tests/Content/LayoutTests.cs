/*
 * Tests the row and column layout model. CreateGrid builds rows that each hold a column layout.
 * Table presets parsed from XML are run over those rows to set row and cell styles. Other tests
 * check cloning, Compare, copying styles between items and an XML round trip through PageContent.
 * Each test builds its own grid, so the tests share no state.
 */
using System.IO;
using System.Linq;
using System.Xml.XPath;
using Branorex.Business;
using Branorex.Business.Content;
using Branorex.Business.Layout;
using Branorex.Business.Layout.Actions;
using Xunit;

namespace Branorex.Tests.Content
{
	public class LayoutTests
	{
		/// <summary>Rows of cells: one column layout per row.</summary>
		private static RowLayout CreateGrid(params int[] cellsPerRow)
		{
			// For example, CreateGrid(2, 1) gives two rows: the first has two columns and the
			// second has one. With no arguments the RowLayout is empty.
			var rows = new RowLayout();
			foreach (int cells in cellsPerRow)
			{
				var row = new Row { Layout = new ColumnLayout() };
				for (int i = 0; i < cells; i++)
				{
					row.Layout.Add(new Column());
				}
				rows.Add(row);
			}
			return rows;
		}

		/// <summary>
		/// The XML must have Table as its root element, otherwise SelectSingleNode finds nothing to
		/// hand to ActionBuilder.ParseTable.
		/// </summary>
		private static ComplexAction Preset(string xml)
		{
			return ActionBuilder.ParseTable(new XPathDocument(new StringReader(xml)).CreateNavigator().SelectSingleNode("Table"));
		}

		/// <summary>
		/// Both casts assume that the row and the cell are LayoutItems. Cell(rows, 0, 1) is the
		/// second column of the first row.
		/// </summary>
		private static LayoutItem Cell(RowLayout rows, int row, int cell)
		{
			return (LayoutItem)((LayoutItem)rows[row]).Layout[cell];
		}

		[Fact]
		public void PresetStylesRowsAndCellsOfAPageLayout()
		{
			var page = new Page("Home");
			page.Content.Layout = CreateGrid(2);
			var rows = (RowLayout)page.Content.Layout;

			// The Row element styles rows and its nested Cell element styles cells. The test
			// expects the row's border to be enabled with width 2 and the red color on the sides
			// it checks, with horizontal spacing only. Cell index 1 should get left padding only,
			// a green fill and no border.
			Preset("<Table><Row><Border width=\"2\" style=\"Solid\" color=\"#ff0000\" /><Spacing spacing=\"8\" edge=\"horizontal\" />"
				+ "<Cell><Padding padding=\"5\" edge=\"left\" /><Fill color=\"#00ff00\" /></Cell></Row></Table>").Run(rows);

			LayoutStyles row = ((LayoutItem)rows[0]).Styles;
			Assert.True(row.Border.Enable && row.Border.Top.Enable && row.Border.Left.Enable);
			Assert.Equal(2, row.Border.Bottom.Width);
			Assert.Equal("#ff0000", row.Border.Right.ColorValue);
			Assert.True(row.Spacing.Horizontal.Enable);
			Assert.False(row.Spacing.Vertical.Enable);
			Assert.Equal(8, row.Spacing.Horizontal.Value);
			// Only the second cell is checked. The assertions show that the Cell preset reaches it
			// while leaving its border off.
			LayoutStyles cell = Cell(rows, 0, 1).Styles;
			Assert.True(cell.Padding.Left.Enable);
			Assert.False(cell.Padding.Right.Enable);
			Assert.Equal(5, cell.Padding.Left.Value);
			Assert.Equal("#00ff00", cell.Background.ColorValue);
			Assert.False(cell.Border.Enable);
		}

		[Fact]
		public void RowFlowPicksWhichRowsThePresetStyles()
		{
			var rows = CreateGrid(1, 1, 1, 1);

			// With four rows, flow="even" styles indices 1 and 3, which are the second and fourth
			// rows. Below, flow="last" styles only the final row of three.
			Preset("<Table><Row flow=\"even\"><Margin margin=\"3\" /></Row></Table>").Run(rows);

			Assert.Equal(new[] { false, true, false, true }, new[] { 0, 1, 2, 3 }.Select(i => ((LayoutItem)rows[i]).Styles.Margin.Enable).ToArray());

			rows = CreateGrid(1, 1, 1);
			Preset("<Table><Row flow=\"last\"><Margin margin=\"3\" /></Row></Table>").Run(rows);
			Assert.Equal(new[] { false, false, true }, new[] { 0, 1, 2 }.Select(i => ((LayoutItem)rows[i]).Styles.Margin.Enable).ToArray());
		}

		[Fact]
		public void CloneCopiesStylesAndNestedLayoutIntoTheNewItem()
		{
			var rows = CreateGrid(2);
			var row = (Row)rows[0];
			row.Height = 40;
			row.Styles.Margin.Enable = true;
			((Column)row.Layout[1]).Width = 70;

			// Clone is expected to copy values such as Height and to give the copy its own Styles
			// and Layout objects. The nested layouts stay equal by Compare until one side changes.
			var copy = (Row)row.Clone();

			Assert.Equal(40, copy.Height);
			Assert.True(copy.Styles.Margin.Enable);
			Assert.NotSame(row.Styles, copy.Styles);
			Assert.NotSame(row.Layout, copy.Layout);
			Assert.True(row.Layout.Compare(copy.Layout));
			((Column)copy.Layout[1]).Width = 60;
			// After the copy's column width changes, Compare returns false, so widths take part in
			// the comparison. A grid with a different number of rows also compares unequal.
			Assert.False(row.Layout.Compare(copy.Layout));
			Assert.False(rows.Compare(CreateGrid(2, 1)));
		}

		[Fact]
		public void CopyLayoutFromGivesTheTargetsStylesToTheSource()
		{
			var target = (Row)CreateGrid(1)[0];
			var source = (Row)CreateGrid(1)[0];
			target.Styles.Background.Enable = true;
			((LayoutItem)target.Layout[0]).Styles.Padding.Enable = true;

			// Styles go from the first argument to the second, for the row and its cells alike.
			// The source ends up with its own Styles instance, not the target's.
			Helper.CopyLayoutFrom(target, source);

			Assert.True(source.Styles.Background.Enable);
			Assert.True(((LayoutItem)source.Layout[0]).Styles.Padding.Enable);
			Assert.NotSame(target.Styles, source.Styles);
		}

		[Fact]
		public void LayoutIsSavedInsideItsContent()
		{
			var content = new PageContent { Layout = CreateGrid(3) };
			((Column)((LayoutItem)content.Layout[0]).Layout[2]).Width = 25;
			((LayoutItem)content.Layout[0]).Styles.Border.Top.Width = 4;
			// The round trip must keep column widths and border widths.
			var serializer = ClassFactory.GetXmlSerializer(typeof(PageContent));
			var writer = new StringWriter();
			serializer.Serialize(writer, content);

			var loaded = (PageContent)serializer.Deserialize(new StringReader(writer.ToString()));

			Assert.True(content.Layout.Compare(loaded.Layout));
			Assert.Equal(4, ((LayoutItem)loaded.Layout[0]).Styles.Border.Top.Width);
			// Deserialization is expected to rebuild each row's Parent link to the loaded
			// RowLayout, not leave it unset.
			Assert.Same(loaded.Layout, ((LayoutItem)loaded.Layout[0]).Parent);
		}
	}
}
