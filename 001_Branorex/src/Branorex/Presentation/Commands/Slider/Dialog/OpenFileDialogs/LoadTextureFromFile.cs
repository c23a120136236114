using System.Windows.Forms;
using Branorex.Presentation.Commands.Slider.Background;

namespace Branorex.Presentation.Commands.Slider.Dialog.OpenFileDialogs
{
    /// <summary>
    /// Picks a picture file and makes it the texture of the slide background.
    /// </summary>
    public sealed class LoadTextureFromFile : CommandBase
    {
        public LoadTextureFromFile()
        {
        }

        protected override void Execute()
        {
            using (var dialog = new OpenFileDialog { Filter = "Images|*.png;*.jpg;*.jpeg;*.gif;*.bmp" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    new Texture { SelectedValue = dialog.FileName }.Execute();
                }
            }
        }
    }
}
