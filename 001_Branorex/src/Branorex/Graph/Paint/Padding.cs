namespace Branorex.Graph.Paint
{
	/// <summary>
	/// Padding with left, top, right and bottom values.
	/// </summary>
	public sealed class Padding
	{
		/// <summary>
		/// A padding with all values set to zero.
		/// </summary>
		public static readonly Padding Zero = new Padding(0, 0, 0, 0);
		
		/// <summary>
		/// No values are checked, so negative padding is stored as it is.
		/// </summary>
		private float left;
		private float right;
		private float top;
		private float bottom;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Padding"/> class.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="top">The top.</param>
		/// <param name="right">The right.</param>
		/// <param name="bottom">The bottom.</param>
		public Padding(float left, float top, float right, float bottom)
		{
			// The parameters come in left, top, right, bottom order, while the assignments here
			// follow a different order. This order has no effect, since the setters are
			// independent.
			this.Left = left;
			this.Right = right;
			this.Top = top;
			this.Bottom = bottom;
		}
	
		/// <summary>
		/// Gets or sets the left.
		/// </summary>
		/// <value>The left.</value>
		public float Left
		{
			get
			{
				return this.left;
			}
			set
			{
				this.left = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the right.
		/// </summary>
		/// <value>The right.</value>
		public float Right
		{
			get
			{
				return this.right;
			}
			set
			{
				this.right = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the top.
		/// </summary>
		/// <value>The top.</value>
		public float Top
		{
			get
			{
				return this.top;
			}
			set
			{
				this.top = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the bottom.
		/// </summary>
		/// <value>The bottom.</value>
		public float Bottom
		{
			get
			{
				return this.bottom;
			}
			set
			{
				this.bottom = value;
			}
		}
		
		/// <summary>
		/// Gets the horizontal padding.
		/// </summary>
		/// <value>The horizontal.</value>
		public float Horizontal
		{
			get
			{
				// This is the total horizontal padding. For example, Left 2 and Right 3 give 5.
				return this.Left + this.Right;
			}
		}
		
		/// <summary>
		/// Gets the vertical padding.
		/// </summary>
		/// <value>The vertical.</value>
		public float Vertical
		{
			get
			{
				// This is the total vertical padding. For example, Top 1 and Bottom 4 give 5.
				return this.Top + this.Bottom;
			}
		}
	}
}
