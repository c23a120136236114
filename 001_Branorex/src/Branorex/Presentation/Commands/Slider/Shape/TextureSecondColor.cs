/*
 * Points the inherited TextureLayerColor behaviour at the texture layer of the selected Textblock;
 * for any other owner, GetLayer gives null.
 */
using Branorex.Business.Header;
using Branorex.Graph.Paint.Layers.InnerEffects;
using Branorex.Presentation.Commands.Slider.ColorCommands;

namespace Branorex.Presentation.Commands.Slider.Shape
{
    /// <summary>
    /// Second colour of the selected text block's texture.
    /// </summary>
    public sealed class TextureSecondColor : TextureLayerColor
    {
        public TextureSecondColor()
        {
        }

        protected override TextureLayer GetLayer()
            => (this.GetOwnerObject() as Textblock)?.LayersManager.TextureLayer;

        protected override string GetOptionName()
            => "Commands.Slider.Shape.TextureSecondColor";

        /// <summary>
        /// Decided here alone, without base.RefreshEnabled: the command is enabled only for a
        /// Textblock that is visible.
        /// </summary>
        protected override void RefreshEnabled()
        {
            this.Enabled = this.GetOwnerObject() is Textblock textblock && textblock.IsVisible;
        }
    }
}
