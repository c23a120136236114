namespace Branorex.Business.Content.Templating.Views.Slider
{
    ///<summary>
    /// Represents the ShapeCollectionEditableView class.
    ///</summary>
	public sealed class ShapeCollectionEditableView : ShapeCollectionView
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="ShapeCollectionEditableView" /> class.
        /// </summary>
        public ShapeCollectionEditableView()
        {
            // Editable by default; callers may still turn it off after construction.
            ContentEditable = true;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the view is content editable.
        /// </summary>
        public bool ContentEditable { get; set; }
	}
}
