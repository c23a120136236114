/*
 * Points TextureLayerColor at the texture layer of the active slide's background and stores the
 * choice under its own option name. When no slide is active, the command has no layer to work on.
 */
using Branorex.Graph.Paint.Layers.InnerEffects;
using Branorex.Presentation.Commands.Slider.ColorCommands;

namespace Branorex.Presentation.Commands.Slider.Background
{
    /// <summary>
    /// Second colour of the slide background's texture.
    /// </summary>
    public sealed class TextureSecondColor : TextureLayerColor
    {
        public TextureSecondColor()
        {
        }

        protected override TextureLayer GetLayer()
        {
            var slide = GetSlide();
            return slide != null ? slide.Background.LayersManager.TextureLayer : null;
        }

        protected override string GetOptionName()
        {
            return "Commands.Slider.Background.TextureSecondColor";
        }
    }
}
