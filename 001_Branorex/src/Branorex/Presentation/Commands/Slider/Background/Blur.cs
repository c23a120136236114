/*
 * Points an image-layer list command at the ImageLayer of the current slide's background. It goes
 * from GetSlide to Background.LayersManager to the layer, and returns null when no slide is found.
 */
namespace Branorex.Presentation.Commands.Slider.Background
{
    public sealed class Blur : ValidatedImageLayerList
    {
        #region Public constructors

        public Blur()
        {
        }

        #endregion Public constructors

        #region Protected methods

        protected override Graph.Paint.Layers.AbstractLayer GetLayer()
        {
            var imageLayersManager = GetLayersManager();
            if (imageLayersManager != null)
            {
                return imageLayersManager.ImageLayer;
            }
            return null;
        }

        protected override Graph.Paint.Managers.AbstractImageLayersManager GetLayersManager()
        {
            var scheme = GetSlide();
            if (scheme != null)
            {
                return scheme.Background.LayersManager;
            }
            return null;
        }

        protected override string GetOptionName()
        {
            // Key that identifies this command's option; it is the only difference from Align,
            // since both resolve the same layer.
            return "Commands.Slider.Background.Blur";
        }

        #endregion Protected methods
    }
}
