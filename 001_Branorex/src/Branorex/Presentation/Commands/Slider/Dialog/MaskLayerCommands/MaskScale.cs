/*
 * Exposes a mask layer's scale factor as a percentage on a float slider.
 */
namespace Branorex.Presentation.Commands.Slider.Dialog.MaskLayerCommands
{
    using System;

    using Branorex.Graph.Paint.Layers;
    using Branorex.Graph.Paint.Layers.InnerEffects;

    public sealed class MaskScale : FloatParsable
    {
        #region Properties

        protected override Type LayerType
        {
            get
            {
                return typeof(MaskLayer);
            }
        }

        #endregion

        #region Methods

        protected override void Apply(AbstractLayer abstractLayer, float value)
        {            
            ((MaskLayer)abstractLayer).Scale = value / 100f;
        }

        protected override float? GetLayerValue(AbstractLayer abstractLayer)
        {
            if (!abstractLayer.Enabled)
            {
                return null;
            }

            // A scale of 0.375 reads back as 37.5. A disabled layer returns null.
            return ((MaskLayer)abstractLayer).Scale * 100f;
        }

        #endregion
    }
}
