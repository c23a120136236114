/*
 * Slider command for a color layer's gradient contrast as an integer, leaving string parsing to
 * IntParsable. Like the angle command, it acts only on a ColorLayer whose gradient exists;
 * otherwise the write is skipped and the read yields null.
 */
using System;
using Branorex.Graph;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Layers.InnerEffects;
using Branorex.Presentation.Commands.Header.Dialog;
using JetBrains.Annotations;

namespace Branorex.Presentation.Commands.Slider.Dialog.ColorLayerCommands
{
    public sealed class GradientContrast : IntParsable
    {
        #region Constructors

        public GradientContrast()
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

        protected override void Apply([NotNull] AbstractLayer abstractLayer, int parsedValue)
        {
            var colorLayer = abstractLayer as ColorLayer;
            if (colorLayer != null && colorLayer.Gradient.Exists)
            {
                // Contrast is set on the gradient held in a local, which is then assigned back
                // through the setter so the change reaches the layer.
                var gradient = colorLayer.Gradient;
                gradient.Contrast = parsedValue;
                colorLayer.Gradient = gradient;
            }
        }

        protected override int? GetLayerValue([NotNull] AbstractLayer abstractLayer)
        {
            var colorLayer = abstractLayer as ColorLayer;
            if (colorLayer != null && colorLayer.Gradient.Exists)
            {
                return colorLayer.Gradient.Contrast;
            }
            return null;
        }
        #endregion

    }
}
