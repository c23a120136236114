/*
 * Links a transparency list to the active slide's background. The shown value is read from the
 * colour layer, while a new value goes to the layers manager's SetTransparency rather than to the
 * colour layer alone. With no active slide, nothing is read and nothing is written.
 */
using System;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Layers.InnerEffects;
using Branorex.Graph.Paint.Managers;

namespace Branorex.Presentation.Commands.Slider.Background
{
    /// <summary>
    /// Transparency of the slide background: a number sets it on every layer, no number means no
    /// fill.
    /// </summary>
    public class Transparency : LayerListBase
    {
        public Transparency()
        {
        }

        protected override AbstractLayer GetLayer()
        {
            var manager = GetLayersManager();
            return manager != null ? manager.ColorLayer : null;
        }

        protected override AbstractImageLayersManager GetLayersManager()
        {
            var slide = GetSlide();
            return slide != null ? slide.Background.LayersManager : null;
        }

        protected override Type LayerType
        {
            get { return typeof(ColorLayer); }
        }

        protected override string GetOptionName()
        {
            return "Commands.Slider.Background.Transparency";
        }

        protected override string GetOptionValue()
        {
            var manager = GetLayersManager();
            // A colour layer with no fill reports null, just as a missing slide does; otherwise
            // its number is shown, so 40 becomes "40".
            return manager == null || manager.ColorLayer.IsNoFill ? null : manager.ColorLayer.Transparency.ToString();
        }

        protected override void SetOptionValue(string value)
        {
            var manager = GetLayersManager();
            if (manager == null)
            {
                return;
            }
            int transparency;
            // Null, "", "40.5" and numbers outside the int range all fail TryParse and are passed
            // on as null; "40" passes 40.
            manager.SetTransparency(int.TryParse(value, out transparency) ? (int?) transparency : null);
        }
    }
}
