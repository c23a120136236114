/*
 * Integer transparency command for color layers whose target depends on the command's attributes.
 * Without a "Shape" entry it sets transparency for the whole slide background through its layers
 * manager; with one it sets it on the given layer only.
 */
using System;
using Branorex.Business.Header;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Layers.InnerEffects;
using Branorex.Presentation.Commands.Header.Dialog;
using JetBrains.Annotations;

namespace Branorex.Presentation.Commands.Slider.Dialog.ColorLayerCommands
{
    public sealed class Transparency : IntParsable
    {
        #region Constructors

        public Transparency()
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
            if (!Attributes.ContainsKey("Shape"))
            {
                // With no business object there is no background to change, so the value is
                // dropped.
                var slide = this.GetBusinessObject();
                if (slide == null)
                {
                    return;
                }

                slide.Background.LayersManager.SetTransparency(parsedValue);
            }
            else
            {
                abstractLayer.Transparency = parsedValue;
            }
        }

        protected override int? GetLayerValue([NotNull] AbstractLayer abstractLayer)
        {
            // A disabled layer yields null instead of its stored transparency.
            return !abstractLayer.Enabled ? null : (int?)abstractLayer.Transparency;
        }
        #endregion
    }
}
