using Branorex.Business.Layout;

namespace Branorex.Presentation.Commands.Content.Layout
{
	/// <summary>
	/// The texture of the active item's background; no layout action sets textures, so the value
	/// is kept as the option's value.
	/// </summary>
	public abstract class BackgroundTextureBase : LayoutStyleBase
	{
		protected virtual LayoutItem BuildLayoutItemWithTexture()
		{
			return this.GetActiveLayoutItem();
		}

		protected override LayoutItem BuildLayoutItem()
		{
			return this.BuildLayoutItemWithTexture();
		}
	}
}
