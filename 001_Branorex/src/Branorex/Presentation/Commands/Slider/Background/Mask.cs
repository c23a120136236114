/*
 * Targets the mask layer of the current slide's background for an image-layer list command.
 * GetLayersManager resolves the slide through GetSlide and returns its Background.LayersManager,
 * or null when there is no slide. GetLayer then returns that manager's MaskLayer, or null.
 * LayerType reports MaskLayer, and UpdateTransparency is always true for this command.
 */
namespace Branorex.Presentation.Commands.Slider.Background
{
    public class Mask : ImageLayerListBase
    {
        #region Public constructors

        public Mask()
        {
        }

        #endregion Public constructors

        #region Protected properties

        /// <summary>
        /// Fixed at true, as in Glare and Gradient; Align and Blur leave this property to the base
        /// class.
        /// </summary>
        protected override bool UpdateTransparency { get { return true; } }
        #endregion Protected properties

        #region Protected methods

        protected override Graph.Paint.Layers.AbstractLayer GetLayer()
        {
            var imageLayersManager = GetLayersManager();
            if (imageLayersManager != null)
            {
                return imageLayersManager.MaskLayer;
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
            return "Commands.Header.Background.Mask";
        }

        protected override System.Type LayerType
        {
            get { return typeof(Graph.Paint.Layers.InnerEffects.MaskLayer); }
        }

        #endregion Protected methods
    }
}
