/*
 * Operation carrying one configurable integer offset, starting at zero, with a fixed 100 by 32
 * thumbnail.
 */
namespace Branorex.Business.Operations.Controls
{
	using App.Delegates;

	public class VerticalOffset : Operation
	{
		public VerticalOffset()
		{
		}

		protected override void InitializeAttributes()
		{
			base.InitializeAttributes();

			this.Offset = 0;
		}

		[Configurable]
		public int Offset
		{
			get;
			set;
		}

		public override int ThumbnailWidth
		{
			get
			{
				return 100;
			}
		}

		public override int ThumbnailHeight
		{
			get
			{
				// 8 * 4 gives a height of 32.
				return 8 * 4;
			}
		}
	}
}
