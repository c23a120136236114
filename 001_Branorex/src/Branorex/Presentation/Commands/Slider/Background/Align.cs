/*
 * Binds an image-layer list command to the background image layer of the current slide. It
 * resolves the slide, then the slide background's layers manager, then that manager's ImageLayer,
 * and returns null at any missing step.
 */
namespace Branorex.Presentation.Commands.Slider.Background
{
    public sealed class Align : ValidatedImageLayerList
    {
        #region Public constructors

        public Align()
        {
        }

        #endregion Public constructors

        #region Protected methods

        protected override Graph.Paint.Layers.AbstractLayer GetLayer()
        {
            // Goes through GetLayersManager so both overrides share one null path when no slide
            // exists.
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
            return "Commands.Slider.Background.Align";
        }

        #endregion Protected methods
    }
}
