/*
 * Sets the saturation of an image layer's color effect from a float slider. The value is shown
 * only while the layer uses the TruColor blend mode.
 */
namespace Branorex.Presentation.Commands.Slider.Dialog.ImageLayerCommands
{
    using System;

    using Branorex.Graph.ImageManipulation;
    using Branorex.Graph.Paint.Layers;
    using Branorex.Graph.Paint.Layers.InnerEffects;

    public sealed class ImageColorSaturation : FloatParsable
    {
        #region Properties

        protected override Type LayerType
        {
            get
            {
                return typeof(ImageLayer);
            }
        }

        #endregion

        #region Methods

        protected override void Apply(AbstractLayer abstractLayer, float value)
        {
            // The as-cast makes Apply do nothing for a layer that is not an image layer.
            ImageLayer imageLayer = abstractLayer as ImageLayer;
            if (imageLayer == null)
            {
                return;
            }

            // Any change to saturation switches the color effect on first, so moving the slider
            // always leaves the effect enabled.
            imageLayer.ColorEffect.Enabled = true;
            imageLayer.ColorEffect.Saturation = value;
        }

        protected override float? GetLayerValue(AbstractLayer abstractLayer)
        {
            // Reading is gated by blend mode but writing is not, so in any other mode Apply still
            // stores the value while the slider shows null.
            if (!abstractLayer.Enabled || abstractLayer.BlendMode != BlendMode.TruColor)
            {  
                return null;
            }

            return ((ImageLayer)abstractLayer).ColorEffect.Saturation;
        }

        #endregion
    }
}
