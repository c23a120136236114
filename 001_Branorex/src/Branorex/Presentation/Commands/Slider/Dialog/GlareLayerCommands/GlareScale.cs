/*
 * Exposes a glare layer's scale factor as a percentage on a float slider, multiplying by 100 when
 * reading and dividing by 100 when writing.
 */
namespace Branorex.Presentation.Commands.Slider.Dialog.GlareLayerCommands
{
    using System;

    using Branorex.Graph.Paint.Layers;
    using Branorex.Graph.Paint.Layers.InnerEffects;

    public sealed class GlareScale : FloatParsable
    {
        #region Properties

        protected override Type LayerType
        {
            get
            {
                return typeof(GlareLayer);
            }
        }

        #endregion

        #region Methods

        protected override void Apply(AbstractLayer abstractLayer, float value)
        {            
            ((GlareLayer)abstractLayer).Scale = checked((int)value) / 100f;
        }

        protected override float? GetLayerValue(AbstractLayer abstractLayer)
        {
            if (!abstractLayer.Enabled)
            {
                return null;
            }

            // A stored scale of 1.5 reads back as 150. A disabled layer returns null.
            return ((GlareLayer)abstractLayer).Scale * 100f;
        }

        #endregion
    }
}
