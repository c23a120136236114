namespace Branorex.Presentation.Commands.Content.Layout.Row
{
    /// <summary>
    /// Loads the texture into the row's background instead of the cell's.
    /// </summary>
    public sealed class LoadRowBackgroundTextureFromFile : LoadBackgroundTextureFormFile
    {
        public LoadRowBackgroundTextureFromFile()
        {
        }

        protected override ListBase CreateListCommand()
        {
            return new BackgroundTexture();
        }
    }
}
