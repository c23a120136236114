using System.Drawing;

namespace Branorex.Business.Document.ThumbnailView.ThumbnailsParams
{
	/// <summary>
	/// Method of visualization of layout cell grid child.
	/// </summary>
	public sealed class LayoutCellParams : BasicParams
	{
		private int _padding;
		private int _borderWidth;
		private int _margin;
		private int _borderRadius;
		private int _separatorsWidth;
		private bool _dashed;
		private bool _innerText;
		private bool _horizontalSeparators;
		private Color _borderColor;

		/// <summary>
		/// Initializes a new instance of the <see cref="LayoutCellParams" /> class.
		/// </summary>
		public LayoutCellParams()
		{
			// Defaults are assigned through the properties, so they pass the same non-negative
			// checks as any later value. SeparatorsWidth is not set here and stays 0.
			this.Dashed = true;
			this.Padding = 1;
			this.BorderWidth = 1;
			this.Margin = 1;
			this.BorderRadius = 3;
			this.DrawInnerText = false;
			this.DrawHorizontalSeparators = false;

			// Red is only the starting colour; any Color is accepted, since BorderColor has no
			// check.
			this.BorderColor = Color.Red;
		}

		/// <summary>
		/// Gets or sets a value indicating whether [dashed].
		/// </summary>
		/// <value><c>true</c> if [dashed] ; otherwise, <c>false</c>.</value>
		public bool Dashed
		{
			get { return this._dashed; }
			set { this._dashed = value; }
		}

		/// <summary>
		/// Gets or sets the padding.
		/// </summary>
		/// <value>The padding.</value>
		public int Padding
		{
			get { return this._padding; }
			// Zero is allowed and only values below 0 throw, so a cell can have no padding. The
			// field keeps its old value when the setter throws.
			set
			{
				if (value < 0)
					throw new BranorexBusinessException(string.Format("ThumbnailLayoutCellParams: negative padding: {0}.", value));

				this._padding = value;
			}
		}

		/// <summary>
		/// Gets or sets the border width.
		/// </summary>
		/// <value>The width of the border.</value>
		public int BorderWidth
		{
			get { return this._borderWidth; }
			// The same non-negative rule applies here: a value of -1 throws
			// BranorexBusinessException before the field changes.
			set
			{
				if (value < 0)
					throw new BranorexBusinessException(string.Format("ThumbnailLayoutCellParams: negative border width: {0}.", value));

				this._borderWidth = value;
			}
		}

		/// <summary>
		/// Gets or sets the margin.
		/// </summary>
		/// <value>The margin.</value>
		public int Margin
		{
			get { return this._margin; }
			// Margin has its own check alongside padding and border width; each one rejects
			// negatives on its own.
			set
			{
				if (value < 0)
					throw new BranorexBusinessException(string.Format("ThumbnailLayoutCellParams: negative margin: {0}.", value));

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
					throw new BranorexBusinessException(string.Format("ThumbnailLayoutCellParams: negative border radius: {0}.", value));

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
		/// Gets or sets a value indicating whether [draw inner text].
		/// </summary>
		/// <value><c>true</c> if [draw inner text]; otherwise, <c>false</c>.</value>
		public bool DrawInnerText
		{
			get { return this._innerText; }
			set { this._innerText = value; }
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
		/// Gets or sets the width of the separators.
		/// </summary>
		/// <value>The width of the separators.</value>
		public int SeparatorsWidth
		{
			get { return this._separatorsWidth; }
			// This width is kept even while DrawHorizontalSeparators is false. The two settings
			// are independent.
			set
			{
				if (value < 0)
					throw new BranorexBusinessException(string.Format("LayoutCellParams: negative separators width: {0}.", value));

				this._separatorsWidth = value;
			}
		}
	}
}
