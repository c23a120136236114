namespace Branorex.Presentation.Commands.Content.Layout
{
	/// <summary>
	/// Picks a picture file and makes it the background texture of the active cell.
	/// </summary>
	public abstract class LoadBackgroundTextureFormFile : LoadFromFileBase
	{
		protected override ListBase CreateListCommand()
		{
			return new Cell.BackgroundTexture();
		}

		protected override void UpdateEnabled()
		{
			this.Enabled = Helper.GetActiveLayout() != null;
		}
	}
}
