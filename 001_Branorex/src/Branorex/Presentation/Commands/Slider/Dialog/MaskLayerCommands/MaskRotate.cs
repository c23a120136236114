/*
 * Reads and writes a mask layer's rotation as the name of an ObjectRotate member, parsing
 * case-insensitively. The string read out round-trips through SetValueFromString.
 */
namespace Branorex.Presentation.Commands.Slider.Dialog.MaskLayerCommands
{
    using System;

    using Branorex.Graph.ImageManipulation;
    using Branorex.Graph.Paint.Layers;
    using Branorex.Graph.Paint.Layers.InnerEffects;

    public sealed class MaskRotate : DialogCommand
    {
        #region Methods

        protected override void SetValueFromString(AbstractLayer abstractLayer, string args)
        {
            ((MaskLayer)abstractLayer).Rotate = (ObjectRotate)Enum.Parse(typeof(ObjectRotate), args, true);
        }

        protected override string GetValueString(AbstractLayer abstractLayer)
        {
            if (!abstractLayer.Enabled)
            {
                return null;
            }

            // Returns the member name, or null for a disabled layer.
            return ((MaskLayer)abstractLayer).Rotate.ToString();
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
