using System;
using System.IO;
using System.Windows.Forms;

namespace Branorex.Presentation.Commands.Slider.Dialog.OpenFileDialogs
{
    /// <summary>
    /// Picks the picture of a slide background. Id names the picture in the slider (the slide
    /// background's id); FileName is the picture file.
    /// </summary>
    public sealed class LoadImageFromFile : CommandBase
    {
        public LoadImageFromFile()
        {
            this.Id = "slide-bg-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        protected override bool RequireProject
        {
            get { return false; }
        }

        public string Id { get; set; }

        public string FileName { get; set; }

        protected override void Execute()
        {
            using (var dialog = new OpenFileDialog { Filter = LoadFromFileBase.ImageFilter })
            {
                if (dialog.ShowDialog() == DialogResult.OK && File.Exists(dialog.FileName))
                {
                    this.FileName = dialog.FileName;
                }
            }
        }
    }
}
