using System.Windows.Forms;

namespace Branorex.Presentation.Commands.Content.Layout
{
	/// <summary>
	/// Picks a picture file and makes it the background texture of the active cell.
	/// </summary>
	public abstract class LoadBackgroundTextureFormFile : CommandBase
	{
		protected virtual ListBase CreateTextureCommand()
		{
			return new Cell.BackgroundTexture();
		}

		protected override void UpdateEnabled()
		{
			this.Enabled = Helper.GetActiveLayout() != null;
		}

		protected override void Execute()
		{
			using (var dialog = new OpenFileDialog { Filter = "Images|*.png;*.jpg;*.jpeg;*.gif;*.bmp" })
			{
				if (dialog.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				ListBase command = this.CreateTextureCommand();
				command.SelectedValue = dialog.FileName;
				command.Execute();
			}
		}
	}
}
