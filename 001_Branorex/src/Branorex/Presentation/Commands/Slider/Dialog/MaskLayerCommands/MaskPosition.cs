/*
 * Reads and writes a mask layer's whole position as one string. GlarePosition, by contrast,
 * replaces only the horizontal part.
 */
namespace Branorex.Presentation.Commands.Slider.Dialog.MaskLayerCommands
{
    using System;

    using Branorex.Graph;
    using Branorex.Graph.Paint.Layers;
    using Branorex.Graph.Paint.Layers.InnerEffects;

    public sealed class MaskPosition : DialogCommand
    {
        #region Methods

        protected override void SetValueFromString(AbstractLayer abstractLayer, string args)
        {
            ((MaskLayer)abstractLayer).Position = (PositionType)args;
        }

        protected override string GetValueString(AbstractLayer abstractLayer)
        {
            if (!abstractLayer.Enabled)
            {
                return null;
            }

            // Position.ToString() gives the string that is shown, or null when the layer is
            // disabled.
            return ((MaskLayer)abstractLayer).Position.ToString();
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
