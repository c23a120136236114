/*
 * Control form of the Radius operation that changes only its thumbnail size.
 */
namespace Branorex.Business.Operations.Controls
{
	public class Radius : Operations.Radius
	{
		public Radius()
		{
		}

		public override int ThumbnailWidth
		{
			get
			{
				// 8 * 5.6 = 44.8 rounds to 45, while the height below truncates 38.4 to 38.
				return (int) System.Math.Round(8 * 5.6);
			}
		}

		public override int ThumbnailHeight
		{
			get
			{
				return (int) (8 * 4.8);
			}
		}
	}
}
