using System.Drawing;

namespace Branorex.Business.Document.ThumbnailView.ThumbnailsParams
{
	/// <summary>
	/// Method of visualization of layout grid row.
	/// </summary>
	public sealed class LayoutRowParams : BasicParams
	{
		private int _padding;
		private int _margin;
		private int _borderRadius;
		private int _borderWidth;
		private int _separatorsWidth;
		private Color _borderColor;
		private bool _darkenFirstColumn;
		private bool _verticalSeparators;

		/// <summary>
		/// Initializes a new instance of the <see cref="LayoutRowParams" /> class.
		/// </summary>
		public LayoutRowParams()
		{
			// Margin, radius and border width are set to 0 explicitly. Zero passes the checks,
			// because only values below 0 throw.
			this.Padding = 1;
			this.Margin = 0;
			this.BorderRadius = 0;
			this.BorderWidth = 0;
			this.DarkenFirstColumn = false;
			this.DrawVerticalSeparators = false;

			// Green is the default colour, and BorderColor has no validation.
			this.BorderColor = Color.Green;
		}

		/// <summary>
		/// Gets or sets the padding.
		/// </summary>
		/// <value>The padding.</value>
		public int Padding
		{
			get { return this._padding; }
			// The same rule applies as for the other sizes: below 0 throws
			// BranorexBusinessException, and the field is left untouched.
			set
			{
				if (value < 0)
					throw new BranorexBusinessException(string.Format("ThumbnailLayoutRowParams: negative padding: {0}.", value));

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
					throw new BranorexBusinessException(string.Format("ThumbnailLayoutRowParams: negative margin: {0}.", value));

				this._margin = value;
			}
		}

		/// <summary>
		/// Gets or sets the border radius.
		/// </summary>
		/// <value>The border radius.</value>
		public int BorderRadius
		{
			get { return this._borderRadius; }
			set
			{
				if (value < 0)
					throw new BranorexBusinessException(string.Format("ThumbnailLayoutRowParams: negative border radius: {0}.", value));

				this._borderRadius = value;
			}
		}

		/// <summary>
		/// Gets or sets the color of the border.
		/// </summary>
		/// <value>The color of the border.</value>
		public Color BorderColor
		{
			get { return this._borderColor; }
			set { this._borderColor = value; }
		}

		/// <summary>
		/// Gets or sets the width of the border.
		/// </summary>
		/// <value>The width of the border.</value>
		public int BorderWidth
		{
			get { return this._borderWidth; }
			set
			{
				if (value < 0)
					throw new BranorexBusinessException(string.Format("ThumbnailLayoutRowParams: negative border width: {0}.", value));

				this._borderWidth = value;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [darken first column].
		/// </summary>
		/// <value><c>true</c> if [darken first column] ; otherwise, <c>false</c>.</value>
		public bool DarkenFirstColumn
		{
			// This is a plain flag with no checks; it defaults to false.
			get { return this._darkenFirstColumn; }
			set { this._darkenFirstColumn = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether [draw vertical separators].
		/// </summary>
		/// <value>
		///   <c>true</c> if [draw vertical separators]; otherwise, <c>false</c>.
		/// </value>
		public bool DrawVerticalSeparators
		{
			get { return this._verticalSeparators; }
			set { this._verticalSeparators = value; }
		}

		/// <summary>
		/// Gets or sets the width of the separators.
		/// </summary>
		/// <value>The width of the separators.</value>
		public int SeparatorsWidth
		{
			get { return this._separatorsWidth; }
			// The value is stored whether or not DrawVerticalSeparators is true. SeparatorsWidth
			// is not set in the constructor and starts at 0.
			set
			{
				if (value < 0)
					throw new BranorexBusinessException(string.Format("LayoutRowParams: negative separators width: {0}.", value));

				this._separatorsWidth = value;
			}
		}
	}
}
