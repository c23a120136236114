/*
 * Holds the primary, secondary and accent colours, each with its ColorBase operation, along with
 * the palette colours and the colour options.
 */
using Branorex.Business.Operations;
using Branorex.Graph;
using App.Diffing;

namespace Branorex.Business.Layout.Controllers
{
	public sealed class ColorSettings
	{
		public ArtColor PrimaryColor;

		public ColorBase PrimaryOperation;

		public ArtColor SecondaryColor;

		public ColorBase SecondaryOperation;

		public ColorOptions ColorOptions;

		public ArtColor AccentColor;

		public ArtColor[] PaletteColors;

		public ColorBase AccentOperation;
	}
}
