using Branorex.Presentation.Commands.Slider.Background;

namespace Branorex.Presentation.Commands.Slider.Dialog.OpenFileDialogs
{
    /// <summary>
    /// Picks a picture file and makes it the glare of the slide background.
    /// </summary>
    public sealed class LoadGlareFromFile : LoadFromFileBase
    {
        public LoadGlareFromFile()
        {
        }

        protected override ListBase CreateListCommand()
        {
            return new Glare();
        }
    }
}
