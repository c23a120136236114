using Branorex.Presentation.Commands.Slider.Background;

namespace Branorex.Presentation.Commands.Slider.Dialog.OpenFileDialogs
{
    /// <summary>
    /// Picks a picture file and makes it the texture of the slide background.
    /// </summary>
    public sealed class LoadTextureFromFile : LoadFromFileBase
    {
        public LoadTextureFromFile()
        {
        }

        protected override ListBase CreateListCommand()
        {
            return new Texture();
        }
    }
}
