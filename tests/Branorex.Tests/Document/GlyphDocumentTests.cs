/*
 * Exercises the glyph tree of Document. Glyphs are created by type, linked with AppendChild,
 * InsertBefore and RemoveChild, searched by id and type, cloned and written as XML. Positioner
 * lists the places under a root where a new glyph may go, and Position.Insert puts it there.
 */
using System.Linq;
using Branorex.Business.Document;
using Xunit;

namespace Branorex.Tests.Document
{
	public class GlyphDocumentTests
	{
		[Fact]
		public void TreeIsEditedSearchedAndWrittenAsXml()
		{
			var document = new Business.Document.Document();
			Glyph page = document.CreateGlyph("Page");
			Glyph block = document.CreateGlyph("Block");
			block.Id = "a";
			block.Style.SetProperty("width", "50%");
			page.AppendChild(block);
			// InsertBefore returns the inserted glyph, which becomes the block's previous sibling.
			Glyph text = page.InsertBefore(document.CreateText("hi"), block);

			Assert.Same(block, page.FindGlyphById("a"));
			Assert.Same(text, block.PreviousSibling);
			Assert.Same(text, page.FindGlyphByType("Text"));
			// Xml writes text glyphs as empty Text elements and puts the style attribute before
			// id.
			Assert.Equal("<Page><Text/><Block style=\"width: 50%\" id=\"a\"/></Page>", page.Xml);

			// The clone is deep: changing the copy's block style and removing the text from the
			// original leave the other tree untouched.
			Glyph copy = page.CloneGlyph();
			copy.ChildGlyphs[1].Style.SetProperty("width", "10%");
			page.RemoveChild(text);

			Assert.Equal("<Page><Block style=\"width: 50%\" id=\"a\"/></Page>", page.Xml);
			Assert.Equal("<Page><Text/><Block style=\"width: 10%\" id=\"a\"/></Page>", copy.Xml);
		}

		[Fact]
		public void NewElementsAreOfferedOnlyTheirAllowedPlaces()
		{
			var document = new Business.Document.Document();
			Glyph root = document.CreateGlyph("Page");
			Glyph cell = root.AppendChild(document.CreateGlyph("LayoutCell"));
			Glyph block = cell.AppendChild(document.CreateGlyph("Block"));

			Position[] blockPlaces = Positioner.FindPositionsOfType(root, document.CreateGlyph("Block"), PositionType.Margin);
			Position[] headerPlaces = Positioner.FindPositionsOfType(root, document.CreateGlyph("Header"), PositionType.Margin);
			Position[] footerPlaces = Positioner.FindPositionsOfType(root, document.CreateGlyph("Footer"), PositionType.Margin);

			// With one LayoutCell holding one Block, a new Block has two Margin places, a Header
			// has two and a Footer has three. Across all position types a new Block gets eight
			// places.
			Assert.Equal(2, blockPlaces.Length);
			Assert.Equal(2, headerPlaces.Length);
			Assert.Equal(3, footerPlaces.Length);
			Assert.Equal(4 * 2, Positioner.FindPositions(root, document.CreateGlyph("Block")).Count());
		}

		[Fact]
		public void InsertingAtAPlaceStylesTheNewGlyphAndItsNeighbourOnACopy()
		{
			var document = new Business.Document.Document();
			Glyph root = document.CreateGlyph("Page");
			Glyph cell = root.AppendChild(document.CreateGlyph("LayoutCell"));
			cell.AppendChild(document.CreateGlyph("Block"));
			Glyph newBlock = document.CreateGlyph("Block");

			// The last MarginTop place follows the existing block. Insert returns a tree in which
			// the old block gains a 10px bottom margin and the new block a 10px top margin and a
			// 0px bottom margin. The original cell keeps only its one child.
			Position end = Positioner.FindPositionsOfType(root, newBlock, PositionType.MarginTop).Last();
			Glyph result = end.Insert(newBlock);

			Glyph[] blocks = result.FindGlyphsByType("Block");
			Assert.Equal(2, blocks.Length);
			Assert.Same(newBlock, blocks[1]);
			Assert.Equal("10px", blocks[0].Style.GetProperty("margin-bottom"));
			Assert.Equal("10px", newBlock.Style.GetProperty("margin-top"));
			Assert.Equal("0px", newBlock.Style.GetProperty("margin-bottom"));
			Assert.Single(cell.ChildGlyphs);
		}
	}
}
