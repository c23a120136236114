/*
 * Binds ImageLayerListBase to the texture layer of the active slide's background, reached through
 * the same layers manager as Image. It differs from Image only in the layer it returns, that
 * layer's type, and its option name. Like Image, it asks for transparency to be updated.
 */
namespace Branorex.Presentation.Commands.Slider.Background
{
    /// <summary>
    /// Command that picks the texture layer of the slide background.
    /// </summary>
    public class Texture : ImageLayerListBase
    {
        public Texture()
        {
        }

        protected override bool UpdateTransparency { get { return true; } }

        protected override Graph.Paint.Layers.AbstractLayer GetLayer()
        {
            var imageLayersManager = GetLayersManager();
            // With no active slide, the manager is null, and so is the layer this returns.
            return imageLayersManager != null ? imageLayersManager.TextureLayer : null;
        }

        protected override Graph.Paint.Managers.AbstractImageLayersManager GetLayersManager()
        {
            var scheme = GetSlide();
            return scheme != null ? scheme.Background.LayersManager : null;
        }

        protected override string GetOptionName()
        {
            return "Commands.Slider.Background.Texture";
        }

        protected override System.Type LayerType
        {
            get { return typeof(Graph.Paint.Layers.InnerEffects.TextureLayer); }
        }
    }
}
