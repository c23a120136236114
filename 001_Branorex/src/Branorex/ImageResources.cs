using System.Drawing;

namespace Branorex
{
	/// <summary>
	/// The art built into the program. The original pictures are not in the tree, so each is a
	/// blank placeholder of the size the program draws it at.
	/// </summary>
	public static class ImageResources
	{
		/// <summary>
		/// The product logo drawn unscaled at the top left of the About box: transparent.
		/// </summary>
		public static Image logo_text
		{
			get { return new Bitmap(300, 100); }
		}

		/// <summary>
		/// The About box background, stretched over its 507x348 client area: white.
		/// </summary>
		public static Image splash_image2
		{
			get
			{
				var image = new Bitmap(507, 348);
				using (Graphics g = Graphics.FromImage(image))
					g.Clear(Color.White);
				return image;
			}
		}
	}
}
