/*
 * Cell background texture command that adds nothing to its base class beyond the option key
 * returned by GetOptionName.
 */
using Branorex.Business.Content;
using Branorex.Business.Layout;

namespace Branorex.Presentation.Commands.Content.Layout.Cell
{
	internal sealed class BackgroundTexture : BackgroundTextureBase
	{
		public BackgroundTexture()
		{
		}

		protected override string GetOptionName()
		{
			return "Content.Layout.Cell.BackgroundTexture";
		}
	}
}
