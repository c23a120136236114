namespace Branorex.Business.Document.ThumbnailView.ThumbnailsParams
{
	/// <summary>
	/// Method of layout placeholder visualization.
	/// </summary>
	public sealed class PlaceholderParams : BasicParams
	{
		private int _padding;
		private int _margin;

		/// <summary>
		/// Initializes a new instance of the <see cref="PlaceholderParams" /> class.
		/// </summary>
		public PlaceholderParams()
		{
			// Both sizes start at 0, the smallest value the setters accept.
			this.Padding = 0;
			this.Margin = 0;
		}

		/// <summary>
		/// Gets or sets the padding.
		/// </summary>
		/// <value>The padding.</value>
		public int Padding
		{
			get { return this._padding; }
			// Zero is allowed and negatives throw before the field is assigned, so a failed set
			// keeps the previous padding.
			set
			{
				if (value < 0)
					throw new BranorexBusinessException(string.Format("ThumbnailPlaceholderParams: negative padding: {0}.", value));

				this._padding = value;
			}
		}

		/// <summary>
		/// Gets or sets the margin.
		/// </summary>
		/// <value>The margin.</value>
		public int Margin
		{
			get { return this._margin; }
			set
			{
				if (value < 0)
					throw new BranorexBusinessException(string.Format("ThumbnailPlaceholderParams: negative margin: {0}.", value));

				this._margin = value;
			}
		}
	}
}
