/*
 * Cell background transparency command whose only addition to its base class is returning its
 * option key from GetOptionName.
 */
using Branorex.Business.Layout;

namespace Branorex.Presentation.Commands.Content.Layout.Cell
{
	internal sealed class BackgroundTransparency : BackgroundTransparencyBase
	{
		public BackgroundTransparency()
		{
		}

		protected override string GetOptionName()
		{
			return "Content.Layout.Cell.BackgroundTransparency";
		}
	}
}
