/*
 * Records an insertion point in a glyph tree as a root-first list of child indices, a slot index
 * and a spacing type, so it is kept as numbers rather than as a held container. Insert replays
 * that path on the glyph that CloneGlyph returns for the root. It restyles the neighbours and the
 * new glyph so margins and corner radii match the chosen type, inserts the glyph and returns the
 * cloned root. Indices are captured in the constructor, so they describe the tree as it stood
 * then.
 */
using System;
using System.Collections.Generic;

namespace Branorex.Business.Document
{
	public sealed class Position
	{
		/// <summary>
		/// Child indices from the root down to the container, root first; empty when the container
		/// is the root itself.
		/// </summary>
		private readonly List<int> _path;
		private readonly PositionType _positionType;
		/// <summary>
		/// Slot within the container: the reference child's index, or the child count to mean after
		/// the last child.
		/// </summary>
		private readonly int _position;
		private readonly Glyph _root;

		public Position( Glyph root, PositionType type, Glyph container, Glyph refChild )
		{
			if ( container == null )
			{
				throw new ArgumentNullException( "container");
			}

			_positionType = type;
			_path = new List<int>();
			_root = root;

			var current = container;
			if ( container != _root )
			{
				// Climbs parent links until the root is reached, inserting each index at the front
				// so the list reads downward; a container outside root's subtree would reach a
				// glyph with no parent before ever matching root.
				while ( current != _root )
				{
					_path.Insert( 0, current.ParentGlyph.ChildGlyphs.IndexOf( current ) );
					current = current.ParentGlyph;
				}
			}

			if ( refChild == null )
			{
				// No reference child means append: for a container with 3 children the slot is 3.
				_position = container.ChildGlyphs.Count;
			}
			else
			{
				 _position = container.ChildGlyphs.IndexOf( refChild );
			}
		}

		public PositionType PositionType
		{
			get { return _positionType; }
		}

		public Document Document
		{
			get { return _root.OwnerDocument; }
		}

		public Glyph Insert( Glyph glyph )
		{
			// All edits, neighbour restyling included, are made under the clone, and the cloned
			// root is what the caller gets back rather than the inserted glyph.
			var target = _root.CloneGlyph();

			// start from the top
			Glyph end = target;
			// Replays the captured indices, so path [1, 0] selects the first child of the root's
			// second child.
			foreach (int t in _path)
			{
				end = end.ChildGlyphs[ t ];
			}

			// okay now we have the correct container so lets worry about where to insert the element
			Glyph refChild = null;
			// A slot equal to the child count leaves refChild null, so the previous sibling
			// becomes the last child and there is no next sibling.
			if ( _position < end.ChildGlyphs.Count )
			{
				refChild = end.ChildGlyphs[ _position ];
			}

			Glyph prevSibling = refChild != null ? refChild.PreviousSibling : end.LastChild;
			Glyph nextSibling = refChild;

			const string border_radius_top = "10px";
			const string border_radius_bottom = "10px";
			const string margin_top = "10px";
			const string margin_bottom = "10px";

			// These four blocks make neighbour edges agree with the new glyph: where the type has
			// no gap on a side, that neighbour's facing margin and radii go to 0px, and where it
			// has a gap they become 10px. Example: MarginTop between A and B gives A a 10px
			// rounded bottom, the glyph a 10px rounded top and a flush bottom, and B a zero top,
			// so the glyph and B join.
			if ( _positionType == PositionType.NoMargin || _positionType == PositionType.MarginBottom)
			{
				if ( prevSibling != null )
				{
					prevSibling.Style.SetProperty( "margin-bottom", "0px" );
					prevSibling.Style.SetProperty( "border-bottom-right-radius", "0px" );
					prevSibling.Style.SetProperty( "border-bottom-left-radius", "0px" );
				}
			}

			if ( _positionType == PositionType.Margin || _positionType == PositionType.MarginTop)
			{
				if ( prevSibling != null )
				{
					prevSibling.Style.SetProperty( "margin-bottom", margin_bottom );
					prevSibling.Style.SetProperty( "border-bottom-right-radius", border_radius_bottom );
					prevSibling.Style.SetProperty( "border-bottom-left-radius", border_radius_bottom );
				}
			}

			if ( _positionType == PositionType.NoMargin || _positionType == PositionType.MarginTop)
			{
				if ( nextSibling != null )
				{
					nextSibling.Style.SetProperty( "margin-top", "0px" );
					nextSibling.Style.SetProperty( "border-top-right-radius", "0px" );
					nextSibling.Style.SetProperty( "border-top-left-radius", "0px" );
				}
			}

			if ( _positionType == PositionType.Margin || _positionType == PositionType.MarginBottom)
			{
				if ( nextSibling != null )
				{
					nextSibling.Style.SetProperty( "margin-top", margin_top );
					nextSibling.Style.SetProperty( "border-top-right-radius", border_radius_top );
					nextSibling.Style.SetProperty( "border-top-left-radius", border_radius_top );
				}
			}

			switch (_positionType)
			{
				case PositionType.NoMargin:
					glyph.Style.SetProperty( "margin-top", "0px" );
					glyph.Style.SetProperty( "margin-bottom", "0px" );
					glyph.Style.SetProperty( "border-top-right-radius", "0px" );
					glyph.Style.SetProperty( "border-bottom-right-radius", "0px" );
					glyph.Style.SetProperty( "border-bottom-left-radius", "0px" );
					glyph.Style.SetProperty( "border-top-left-radius", "0px" );
					break;

				case PositionType.MarginTop:
					glyph.Style.SetProperty( "margin-top", margin_top );
					glyph.Style.SetProperty( "margin-bottom", "0px" );
					glyph.Style.SetProperty( "border-top-right-radius", border_radius_top );
					glyph.Style.SetProperty( "border-bottom-right-radius", "0px" );
					glyph.Style.SetProperty( "border-bottom-left-radius", "0px" );
					glyph.Style.SetProperty( "border-top-left-radius", border_radius_top );
					break;

				case PositionType.MarginBottom:
					glyph.Style.SetProperty( "margin-top", "0px" );
					glyph.Style.SetProperty( "margin-bottom", margin_bottom );
					glyph.Style.SetProperty( "border-top-right-radius", "0px" );
					glyph.Style.SetProperty( "border-bottom-right-radius", border_radius_bottom );
					glyph.Style.SetProperty( "border-bottom-left-radius", border_radius_bottom );
					glyph.Style.SetProperty( "border-top-left-radius", "0px" );
					break;

				case PositionType.Margin: // margin
					glyph.Style.SetProperty( "margin-top", margin_top );
					glyph.Style.SetProperty( "margin-bottom", margin_bottom );
					glyph.Style.SetProperty( "border-top-right-radius", border_radius_top );
					glyph.Style.SetProperty( "border-bottom-right-radius", border_radius_bottom );
					glyph.Style.SetProperty( "border-bottom-left-radius", border_radius_bottom );
					glyph.Style.SetProperty( "border-top-left-radius", border_radius_top );
					break;

				default:
					// No block above matches an unlisted value, so the throw happens before any
					// neighbour is restyled or the glyph inserted.
					throw new BranorexBusinessException( "Unhandled PositionType value" );
			}

			end.InsertBefore( glyph, refChild );

			return target;
		}
	}
}
