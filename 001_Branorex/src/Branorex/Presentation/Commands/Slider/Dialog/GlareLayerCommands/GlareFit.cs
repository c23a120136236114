/*
 * Turns a glare layer's fit setting into a dialog string and back. SetValueFromString hands the
 * incoming text to OperationsToLayers.GetFitType and casts the result to FitType. GetValueString
 * maps the current fit onto one of four display words, or returns null when nothing should be
 * shown.
 */
namespace Branorex.Presentation.Commands.Slider.Dialog.GlareLayerCommands
{
    using System;

    using Branorex.Business.Header;
    using Branorex.Graph;
    using Branorex.Graph.Paint.Layers;
    using Branorex.Graph.Paint.Layers.InnerEffects;

    public sealed class GlareFit : DialogCommand
    {
        #region Methods

        protected override void SetValueFromString(AbstractLayer abstractLayer, string args)
        {
            // The as-cast makes both methods do nothing for layers that are not glare layers; this
            // one returns, and the getter returns null.
            GlareLayer glareLayer = abstractLayer as GlareLayer;
            if (glareLayer == null)
            {
                return;
            }

            // The string is parsed by GetFitType and not by Enum.Parse, so the accepted spellings
            // are whatever that helper recognises.
            glareLayer.Fit = (FitType)OperationsToLayers.GetFitType(args);
        }

        protected override string GetValueString(AbstractLayer abstractLayer)
        {
            GlareLayer glareLayer = abstractLayer as GlareLayer;
            if (glareLayer == null)
            {
                return null;
            }

            // A disabled glare layer reports null, the same as a layer of the wrong type.
            if (glareLayer.Enabled)
            {    
               if (glareLayer.Fit == FitTypes.Horizontally)
               {
                   return "Horizontal";
               }

               if (glareLayer.Fit == FitTypes.Vertically)
               {
                   return "Vertical";
               }

               // This is the catch-all: any fit other than Horizontally, Vertically or None is
               // shown as "Unproportional".
               if (glareLayer.Fit != FitTypes.None)
               {
                   return "Unproportional";
               }
               
               return "None";
            }

            return null;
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
