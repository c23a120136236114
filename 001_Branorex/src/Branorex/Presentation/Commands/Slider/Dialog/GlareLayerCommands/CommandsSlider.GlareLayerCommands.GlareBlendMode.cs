/*
 * Dialog command for a glare layer's blend mode, read and written as the name of a BlendMode enum
 * member.
 */
using System;
using Branorex.Graph.ImageManipulation;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Layers.InnerEffects;
using JetBrains.Annotations;

namespace Branorex.Presentation.Commands.Slider.Dialog.GlareLayerCommands
{
    public sealed class GlareBlendMode : DialogCommand
    {
        #region Constructors

        public GlareBlendMode()
        {
        }

        #endregion

        #region Public Methods

        protected override void SetValueFromString([NotNull] AbstractLayer abstractLayer, [NotNull] string stringValue)
        {
            // Parsing ignores case; a string that names no BlendMode member makes Enum.Parse throw
            // rather than leave the mode unchanged.
            abstractLayer.BlendMode = (BlendMode)Enum.Parse(typeof(BlendMode), stringValue, true);
        }

        protected override string GetValueString([NotNull] AbstractLayer abstractLayer)
        {
            // A disabled layer yields null instead of its blend mode name.
            return !abstractLayer.Enabled ? null : abstractLayer.BlendMode.ToString();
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
