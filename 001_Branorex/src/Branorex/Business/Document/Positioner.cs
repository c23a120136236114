/*
 * Enumerates the slots in a glyph tree where a new glyph may go, by subscribing two callbacks to a
 * Walker and walking from the root. One callback offers the slot before each reported glyph that
 * has a parent, and the other the append slot at the end of a glyph's children. Both are gated by
 * the new glyph's IsAllowedPlace. FindPositions emits all four spacing types per slot,
 * FindPositionsOfType only the requested one, and results keep the order the walker reports glyphs
 * in.
 */
using System.Collections.Generic;

namespace Branorex.Business.Document
{
	public static class Positioner
	{
		public static IEnumerable<Position> FindPositions( Glyph rootGlyph, Glyph newGlyph )
		{
			var positions = new List<Position>();

			var walker = new Walker();
			walker.GlyphHandler += ( sender, e ) =>
									   {
											// A glyph without a parent, such as the root, has no
											// container to be inserted before in, so it yields no
											// before-slot.
											if ( e.Glyph.ParentGlyph != null && newGlyph.IsAllowedPlace( rootGlyph, e.Glyph.ParentGlyph, e.Glyph ) )
											{
										   		// Each slot appears four times in a row, in the
										   		// order NoMargin, MarginBottom, Margin, MarginTop,
										   		// so a tree with 2 allowed slots gives 8 entries.
										   		positions.Add( new Position( rootGlyph, PositionType.NoMargin, e.Glyph.ParentGlyph, e.Glyph ) );
										   		positions.Add( new Position( rootGlyph, PositionType.MarginBottom, e.Glyph.ParentGlyph, e.Glyph ) );
										   		positions.Add( new Position( rootGlyph, PositionType.Margin, e.Glyph.ParentGlyph, e.Glyph ) );
										   		positions.Add( new Position( rootGlyph, PositionType.MarginTop, e.Glyph.ParentGlyph, e.Glyph ) );
											}
									   };

			walker.EndChildGlyphsHandler += ( sender, e ) =>
												{
										   			// container style positioning on all that will accept
										   			if ( !newGlyph.IsAllowedPlace( rootGlyph, e.Glyph, null ) )
													{
														return;
													}
										   			// Append slots pass a null reference child, which
										   			// Position stores as the container's current child
										   			// count.
										   			positions.Add( new Position( rootGlyph, PositionType.NoMargin, e.Glyph, null ) );
										   			positions.Add( new Position( rootGlyph, PositionType.MarginBottom, e.Glyph, null ) );
										   			positions.Add( new Position( rootGlyph, PositionType.Margin, e.Glyph, null ) );
										   			positions.Add( new Position( rootGlyph, PositionType.MarginTop, e.Glyph, null ) );
												};

			walker.Walk( rootGlyph );

			return positions.ToArray();
		}

		public static Position[] FindPositionsOfType( Glyph rootGlyph, Glyph newGlyph, PositionType positionType)
		{
			var positions = new List<Position>();

			var walker = new Walker();
			walker.GlyphHandler += ( sender, e ) =>
									   {
											if ( e.Glyph.ParentGlyph != null && newGlyph.IsAllowedPlace( rootGlyph, e.Glyph.ParentGlyph, e.Glyph ) )
											{
										   		positions.Add( new Position( rootGlyph, positionType, e.Glyph.ParentGlyph, e.Glyph ) );
											}
									   };

			walker.EndChildGlyphsHandler += ( sender, e ) =>
												{
										   			// container style positioning on all that will accept
										   			if ( newGlyph.IsAllowedPlace( rootGlyph, e.Glyph, null ) )
													{
														// Each Position captures its indices here, so
														// inserting through one describes the tree as it was
														// when this list was built.
														positions.Add( new Position( rootGlyph, positionType, e.Glyph, null ) );
													}
												};

			walker.Walk( rootGlyph );

			return positions.ToArray();
		}
	}
}
