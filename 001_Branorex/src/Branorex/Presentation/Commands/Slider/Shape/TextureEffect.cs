using Branorex.Business.Header;
using Branorex.Graph.Paint.Managers;

namespace Branorex.Presentation.Commands.Slider.Shape
{
    /// <summary>
    /// TextureEffect command for a slider text block; it works on the text block's own layers instead of
    /// the background's.
    /// </summary>
    public sealed class TextureEffect : Background.TextureEffect
    {
        public TextureEffect()
        {
        }

        protected override AbstractImageLayersManager GetLayersManager()
            => (this.GetOwnerObject() as Textblock)?.LayersManager;

        protected override string GetOptionName()
            => "Commands.Slider.Shape.TextureEffect";

        protected override void RefreshEnabled()
        {
            base.RefreshEnabled();
            this.Enabled = this.GetOwnerObject() is Textblock textblock && textblock.IsVisible;
        }
    }
}
