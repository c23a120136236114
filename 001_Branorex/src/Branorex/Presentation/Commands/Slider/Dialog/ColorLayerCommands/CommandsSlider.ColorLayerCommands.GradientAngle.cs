/*
 * Slider command that reads and writes a color layer's gradient angle as a float, leaving string
 * parsing to FloatParsable. Both directions act only on a ColorLayer whose gradient exists; for
 * any other layer Apply does nothing and GetLayerValue returns null.
 */
using System;
using Branorex.Graph;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Layers.InnerEffects;
using JetBrains.Annotations;

namespace Branorex.Presentation.Commands.Slider.Dialog.ColorLayerCommands
{
    public sealed class GradientAngle : FloatParsable
    {
        #region Constructors

        public GradientAngle()
        {
        }

        #endregion

        #region Properties

        protected override Type LayerType
        {
            get
            {
                return typeof(ColorLayer);
            }
        }

        #endregion




        #region Public Methods

        protected override void Apply([NotNull] AbstractLayer abstractLayer, float parsedValue)
        {
            var colorLayer = abstractLayer as ColorLayer;
            if (colorLayer != null && colorLayer.Gradient.Exists)
            {
                // The gradient is held in a local, changed, and assigned back through the Gradient
                // setter so the layer receives the new angle.
                var gradient = colorLayer.Gradient;
                gradient.Angle = parsedValue;
                colorLayer.Gradient = gradient;
            }
        }

        protected override float? GetLayerValue([NotNull] AbstractLayer abstractLayer)
        {
            var colorLayer = abstractLayer as ColorLayer;
            if (colorLayer != null && colorLayer.Gradient.Exists)
            {
                return colorLayer.Gradient.Angle;
            }
            return null;
        }
        #endregion

    }
}
