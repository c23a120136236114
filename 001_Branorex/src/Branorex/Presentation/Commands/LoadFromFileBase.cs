using System.Windows.Forms;

namespace Branorex.Presentation.Commands
{
	/// <summary>
	/// Picks a picture file and runs a list command with the file as its chosen value.
	/// </summary>
	public abstract class LoadFromFileBase : CommandBase
	{
		/// <summary>
		/// The picture files the open dialog offers.
		/// </summary>
		public const string ImageFilter = "Images|*.png;*.jpg;*.jpeg;*.gif;*.bmp";

		/// <summary>
		/// The list command the chosen file is given to.
		/// </summary>
		protected abstract ListBase CreateListCommand();

		protected override void Execute()
		{
			using (var dialog = new OpenFileDialog { Filter = ImageFilter })
			{
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					ListBase command = this.CreateListCommand();
					command.SelectedValue = dialog.FileName;
					command.Execute();
				}
			}
		}
	}
}
