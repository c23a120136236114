/*
 * Targets the glare layer of the current slide's background for an image-layer list command.
 * GetLayer asks GetLayersManager, which goes through GetSlide to Background.LayersManager, then
 * picks that manager's GlareLayer; a missing slide yields null. LayerType reports GlareLayer as
 * the expected layer type, and UpdateTransparency is switched on.
 */
namespace Branorex.Presentation.Commands.Slider.Background
{
    public class Glare : ImageLayerListBase
    {
        #region Public constructors

        public Glare()
        {
        }

        #endregion Public constructors

        #region Protected properties

        protected override bool UpdateTransparency { get { return true; } }
        #endregion Protected properties

        #region Protected methods

        protected override Graph.Paint.Layers.AbstractLayer GetLayer()
        {
            var imageLayersManager = GetLayersManager();
            if (imageLayersManager != null)
            {
                // Only GlareLayer is taken here; the other commands in this folder read
                // ImageLayer, ColorLayer, MaskLayer or TextureLayer from the same manager.
                return imageLayersManager.GlareLayer;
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
            return "Commands.Header.Background.Glare";
        }

        protected override System.Type LayerType
        {
            get { return typeof(Graph.Paint.Layers.InnerEffects.GlareLayer); }
        }

        #endregion Protected methods
    }
}
