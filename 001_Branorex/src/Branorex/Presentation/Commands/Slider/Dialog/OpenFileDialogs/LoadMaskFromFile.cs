using Branorex.Presentation.Commands.Slider.Background;

namespace Branorex.Presentation.Commands.Slider.Dialog.OpenFileDialogs
{
    /// <summary>
    /// Picks a picture file and makes it the mask of the slide background.
    /// </summary>
    public sealed class LoadMaskFromFile : LoadFromFileBase
    {
        public LoadMaskFromFile()
        {
        }

        protected override ListBase CreateListCommand()
        {
            return new Mask();
        }
    }
}
