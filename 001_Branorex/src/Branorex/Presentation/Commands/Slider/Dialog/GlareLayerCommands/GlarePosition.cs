/*
 * Edits only the horizontal part of a glare layer's position, leaving its vertical part as it is.
 * The setter rebuilds a full position string from the current vertical value and the new
 * horizontal text. The getter reports just the horizontal component.
 */
namespace Branorex.Presentation.Commands.Slider.Dialog.GlareLayerCommands
{
    using System;

    using Branorex.Graph;
    using Branorex.Graph.Paint.Layers;
    using Branorex.Graph.Paint.Layers.InnerEffects;

    public sealed class GlarePosition : DialogCommand
    {
        #region Methods

        protected override void SetValueFromString(AbstractLayer abstractLayer, string args)
        {
            GlareLayer glareLayer = abstractLayer as GlareLayer;
            if (glareLayer == null)
            {
                return;
            }

            // Vertical comes first, then args, separated by one space, and the explicit
            // PositionType conversion parses the result. If Vertical formats as "top" and args is
            // "left", the string converted is "top left".
            glareLayer.Position = (PositionType)string.Format("{0} {1}", glareLayer.Position.Vertical, args);
        }

        protected override string GetValueString(AbstractLayer abstractLayer)
        {
            if (!abstractLayer.Enabled)
            {
                return null;    
            }

            // A direct cast, so a layer that is not a GlareLayer throws InvalidCastException here
            // instead of yielding null.
            return ((GlareLayer)abstractLayer).Position.Horizontal.ToString();
        }

        #endregion

        #region Properties

        protected override Type LayerType
        {
            get
            {
                return typeof(GlareLayer);
            }
        }

        #endregion
    }
}
