/*
 * Binds the image dialog's transparency slider to AbstractLayer.Transparency. The integer passes
 * through unchanged in both directions.
 */
namespace Branorex.Presentation.Commands.Slider.Dialog.ImageLayerCommands
{
    using System;

    using Branorex.Graph.Paint.Layers;
    using Branorex.Graph.Paint.Layers.InnerEffects;
    using Branorex.Presentation.Commands.Header.Dialog;

    public sealed class ImageTransparency : IntParsable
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

        protected override void Apply(AbstractLayer abstractLayer, int value)
        {
            // Stored without a range check or scaling.
            abstractLayer.Transparency = value;
        }

        protected override int? GetTransparencyValue(AbstractLayer abstractLayer)
        {
            // A disabled layer yields null, so the slider has no value to show.
            if (!abstractLayer.Enabled)
            {
                return null;
            }

            return abstractLayer.Transparency;
        }

        #endregion
    }
}
