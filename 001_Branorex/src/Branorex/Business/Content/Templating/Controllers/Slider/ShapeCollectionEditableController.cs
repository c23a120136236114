/*
 * Swaps in editable text and textblock views wherever the base shape collection controller builds
 * them, copying textblock settings from an editable collection view.
 */
using System;
using Branorex.Business.Content.Templating.Views.Slider;
using Branorex.Business.Header;

namespace Branorex.Business.Content.Templating.Controllers.Slider
{
	public sealed class ShapeCollectionEditableController<T> : ShapeCollectionController<T> where T : Branorex.Business.Header.Shape
	{
		/// <summary>
		/// Forwards all three arguments to the base constructor unchanged, with an empty string as
		/// its fourth.
		/// </summary>
		public ShapeCollectionEditableController(ShapeCollectionView view, Branorex.Business.Header.Slide slide, PlaceholdersWrapper placeholders) : base(view, slide, placeholders, "")
		{
		}

		protected override TextView CreateTextView(ShapeCollectionView view, Branorex.Business.Header.Shape shape)
		{
			return new TextEditableView();
		}

		protected override TextblockView CreateTextblockView(ShapeCollectionView view, Branorex.Business.Header.Shape shape)
		{
			ShapeCollectionEditableView shapeCollectionEditableView = view as ShapeCollectionEditableView;
			// Textblocks need an editable collection view, so any other view type, or null,
			// throws.
			if (shapeCollectionEditableView == null)
			{
				throw new ArgumentException();
			}
			// The id attribute embeds the shape's Id; shape 7 gives id="textblock-7".
			return new TextblockEditableView
			{
				HideBackground = shapeCollectionEditableView.HideBackground,
				Attributes = $"id=\"textblock-{shape.Id}\"",
				ContentEditable = shapeCollectionEditableView.ContentEditable
			};
		}
	}
}
