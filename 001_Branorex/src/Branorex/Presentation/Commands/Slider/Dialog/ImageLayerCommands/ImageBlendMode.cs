/*
 * Reads and writes an image layer's blend mode as the name of a BlendMode member. What
 * GetValueString returns can be fed straight back into SetValueFromString.
 */
namespace Branorex.Presentation.Commands.Slider.Dialog.ImageLayerCommands
{
    using System;

    using Branorex.Graph.ImageManipulation;
    using Branorex.Graph.Paint.Layers;
    using Branorex.Graph.Paint.Layers.InnerEffects;

    public sealed class ImageBlendMode : DialogCommand
    {
        #region Methods

        protected override void SetValueFromString(AbstractLayer abstractLayer, string args)
        {
            // Enum.Parse with ignoreCase true accepts the member name in any casing, and also a
            // numeric string. An unknown name throws ArgumentException.
            abstractLayer.BlendMode = (BlendMode)Enum.Parse(typeof(BlendMode), args, true);
        }

        protected override string GetValueString(AbstractLayer abstractLayer)
        {
            if (!abstractLayer.Enabled)
            {
                return null;
            }

            // Returns the enum member name, for example "TruColor", or null when the layer is
            // disabled.
            return abstractLayer.BlendMode.ToString();
        }

        #endregion

        #region Properties

        protected override Type LayerType
        {
            get
            {
                return typeof(ImageLayer);
            }
        }

        #endregion
    }
}
