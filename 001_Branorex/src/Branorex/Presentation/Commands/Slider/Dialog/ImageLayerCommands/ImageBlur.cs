/*
 * Drives an image layer's blur radius from an integer slider. The radius is read back from the
 * layer's current Blur object.
 */
namespace Branorex.Presentation.Commands.Slider.Dialog.ImageLayerCommands
{
    using System;

    using Branorex.Graph.Paint.Layers;
    using Branorex.Graph.Paint.Layers.InnerEffects;
    using Branorex.Presentation.Commands.Header.Dialog;

    public sealed class ImageBlur : IntParsable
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
            ((ImageLayer)abstractLayer).Blur = new Branorex.Graph.Paint.ImageEffects.Blur { Radius = value, Enabled = value > 0};
        }

        protected override int? GetTransparencyValue(AbstractLayer abstractLayer)
        {
            if (!abstractLayer.Enabled)
            {
                return null;
            }

            // This reads Radius even when the blur is disabled, so a value of 0 stored earlier
            // reads back as 0.
            return ((ImageLayer)abstractLayer).Blur.Radius;
        }

        #endregion
    }
}
