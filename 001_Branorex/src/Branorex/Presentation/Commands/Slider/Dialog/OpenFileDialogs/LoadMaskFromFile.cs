using System.Windows.Forms;
using Branorex.Presentation.Commands.Slider.Background;

namespace Branorex.Presentation.Commands.Slider.Dialog.OpenFileDialogs
{
    /// <summary>
    /// Picks a picture file and makes it the mask of the slide background.
    /// </summary>
    public sealed class LoadMaskFromFile : CommandBase
    {
        public LoadMaskFromFile()
        {
        }

        protected override void Execute()
        {
            using (var dialog = new OpenFileDialog { Filter = "Images|*.png;*.jpg;*.jpeg;*.gif;*.bmp" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    new Mask { SelectedValue = dialog.FileName }.Execute();
                }
            }
        }
    }
}
