/*
 * Reads and writes a mask layer's flip setting as the name of an ObjectFlip member, parsing
 * case-insensitively. A string from GetValueString round-trips through SetValueFromString.
 */
namespace Branorex.Presentation.Commands.Slider.Dialog.MaskLayerCommands
{
    using System;

    using Branorex.Graph.ImageManipulation;
    using Branorex.Graph.Paint.Layers;
    using Branorex.Graph.Paint.Layers.InnerEffects;

    public sealed class MaskFlip : DialogCommand
    {
        #region Methods

        protected override void SetValueFromString(AbstractLayer abstractLayer, string args)
        {
            ((MaskLayer)abstractLayer).Flip = (ObjectFlip)Enum.Parse(typeof(ObjectFlip), args, true);
        }

        protected override string GetValueString(AbstractLayer abstractLayer)
        {
            if (!abstractLayer.Enabled)
            {
                return null;
            }

            // Returns the member name, or null when the layer is disabled.
            return ((MaskLayer)abstractLayer).Flip.ToString();
        }

        #endregion

        #region Properties

        protected override Type LayerType
        {
            get
            {
                return typeof(MaskLayer);
            }
        }

        #endregion
    }
}
