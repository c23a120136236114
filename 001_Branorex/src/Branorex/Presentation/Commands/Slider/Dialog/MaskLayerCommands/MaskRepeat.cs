/*
 * Maps a mask layer's repeat mode to and from CSS background-repeat keywords. "no-repeat" maps to
 * NoRepeat, "repeat-x" to Horizontally, "repeat-y" to Vertically and "repeat" to Fill. Both
 * methods use the same table, so a value read out can be written back unchanged.
 */
namespace Branorex.Presentation.Commands.Slider.Dialog.MaskLayerCommands
{
    using System;

    using Branorex.Graph;
    using Branorex.Graph.Paint.Layers;
    using Branorex.Graph.Paint.Layers.InnerEffects;

    public sealed class MaskRepeat : DialogCommand
    {
        #region Methods

        protected override void SetValueFromString(AbstractLayer abstractLayer, string args)
        {
            // A layer that is not a MaskLayer is skipped and left untouched.
            MaskLayer maskLayer = abstractLayer as MaskLayer;
            if (maskLayer == null)
            {
                return;
            }

            // ToLowerInvariant makes the match case-insensitive, so "Repeat-X" selects
            // Horizontally. A null args throws NullReferenceException here.
            switch (args.ToLowerInvariant())
            {
                case "no-repeat":
                    maskLayer.Repeat = RepeatType.NoRepeat;
                    break;
                case "repeat-x":
                    maskLayer.Repeat = RepeatType.Horizontally;
                    break;
                case "repeat-y":
                    maskLayer.Repeat = RepeatType.Vertically;
                    break;
                case "repeat":
                    maskLayer.Repeat = RepeatType.Fill;
                    // Text that matches no case falls out of the switch, and Repeat keeps its
                    // previous value with no error.
                    break;
            }
        }

        protected override string GetValueString(AbstractLayer abstractLayer)
        {
            if (abstractLayer.Enabled)
            {
                // Unlike the setter, this uses a direct cast, so a layer of another type throws
                // InvalidCastException.
                switch (((MaskLayer)abstractLayer).Repeat)
                {
                    case RepeatType.NoRepeat:
                        return "no-repeat";
                    case RepeatType.Horizontally:
                        return "repeat-x";
                    case RepeatType.Vertically:
                        return "repeat-y";
                    case RepeatType.Fill:
                        return "repeat";
                }
            }

            // Reached when the layer is disabled, or when Repeat holds a value outside the four
            // mapped members.
            return null;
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
