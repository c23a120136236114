using System.Drawing;

namespace Branorex.Business.Document.ThumbnailView.ThumbnailsParams
{
	/// <summary>
	/// Method of visualization of layout grid.
	/// </summary>
	public sealed class LayoutParams : BasicParams
	{
		private int _padding;
		private int _innerBorderWidth;
		private int _borderWidth;
		private int _borderRadius;
		private int _separatorsWidth;
		private Color _borderColor;
		private bool _verticalSeparators;
		private bool _horizontalSeparators;
		private bool _gradient;

		/// <summary>
		/// Initializes a new instance of the <see cref="LayoutParams" /> class.
		/// </summary>
		public LayoutParams()
		{
			// Each default goes through its validating setter. InnerBorderWidth, SeparatorsWidth
			// and DrawGradient are not set here, so they start at 0, 0 and false.
			this.Padding = 1;
			this.BorderWidth = 1;
			this.BorderRadius = 3;

			// Yellow is just the starting value and can be replaced with any Color.
			this.BorderColor = Color.Yellow;

			this.DrawVerticalSeparators = false;
			this.DrawHorizontalSeparators = false;
		}

		/// <summary>
		/// Gets or sets the padding.
		/// </summary>
		/// <value>The padding.</value>
		public int Padding
		{
			get { return this._padding; }
			// Only negatives are rejected, so 0 is a valid padding. The value stays unchanged when
			// the setter throws.
			set
			{
				if (value < 0)
					throw new BranorexBusinessException(string.Format("ThumbnailLayoutParams: negative padding: {0}.", value));

				this._padding = value;
			}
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
					throw new BranorexBusinessException(string.Format("ThumbnailLayoutParams: negative border width: {0}.", value));

				this._borderWidth = value;
			}
		}

		/// <summary>
		/// Gets or sets the border radius.
		/// </summary>
		/// <value>The border radius.</value>
		public int BorderRadius
		{
			get { return this._borderRadius; }
			// Radius has only a lower bound. Nothing here compares it to padding or border width.
			set
			{
				if (value < 0)
					throw new BranorexBusinessException(string.Format("ThumbnailLayoutParams: negative border radius: {0}.", value));

				this._borderRadius = value;
			}
		}

		/// <summary>
		/// Gets or sets the width of the inner border.
		/// </summary>
		/// <value>The width of the inner border.</value>
		public int InnerBorderWidth
		{
			get { return this._innerBorderWidth; }
			// InnerBorderWidth is validated on its own, separate from BorderWidth. It defaults to
			// 0 because the constructor leaves it unset.
			set
			{
				if (value < 0)
					throw new BranorexBusinessException(string.Format("ThumbnailLayoutParams: negative inner border width: {0}.", value));

				this._innerBorderWidth = value;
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
		/// Gets or sets a value indicating whether [draw horizontal separators].
		/// </summary>
		/// <value>
		///   <c>true</c> if [draw horizontal separators]; otherwise, <c>false</c>.
		/// </value>
		public bool DrawHorizontalSeparators
		{
			get { return this._horizontalSeparators; }
			set { this._horizontalSeparators = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether [draw gradient].
		/// </summary>
		/// <value><c>true</c> if [draw gradient] ; otherwise, <c>false</c>.</value>
		public bool DrawGradient
		{
			get { return this._gradient; }
			set { this._gradient = value; }
		}

		/// <summary>
		/// Gets or sets the width of the separators.
		/// </summary>
		/// <value>The width of the separators.</value>
		public int SeparatorsWidth
		{
			get { return this._separatorsWidth; }
			// This keeps its value whether or not either separator flag is on. Negative values
			// throw; zero is accepted.
			set
			{
				if (value < 0)
					throw new BranorexBusinessException(string.Format("ThumbnailLayoutParams: negative separators width: {0}.", value));

				this._separatorsWidth = value;
			}
		}
	}
}
