using System;
using Branorex.Graph.ImageManipulation;
using Branorex.Graph.Paint.Managers;

namespace Branorex.Presentation.Commands.Slider.Background
{
    /// <summary>
    /// Colour of the slide background's colour layer, as an HSL string: a colour turns the layer
    /// on, none turns it off, a value that is no colour is refused, and a layer that is off has no
    /// colour to show.
    /// </summary>
    public class Color : AbstractColor
    {
        public Color()
        {
        }

        protected virtual AbstractImageLayersManager GetLayersManager()
        {
            var slide = GetSlide();
            return slide != null ? slide.Background.LayersManager : null;
        }

        protected override string GetOptionName()
        {
            return "Commands.Slider.Background.Color";
        }

        protected override string GetOptionValue()
        {
            var manager = GetLayersManager();
            return manager != null && manager.ColorLayer.Enabled && manager.ColorLayer.Color != null ? manager.ColorLayer.Color.ToHslString() : null;
        }

        protected override void SetOptionValue(string value)
        {
            var manager = GetLayersManager();
            if (manager == null)
            {
                return;
            }
            if (!string.IsNullOrEmpty(value))
            {
                manager.ColorLayer.Color = ParseColor(value);
            }
            manager.ColorLayer.Enabled = !string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// The colour the HSL string names; a value that is no colour is refused.
        /// </summary>
        protected static Graph.ArtColor ParseColor(string value)
        {
            return value.ParseHslColor() ?? throw new FormatException("Not a colour: " + value);
        }

        protected override void RefreshEnabled()
        {
            Enabled = GetLayersManager() != null;
        }
    }
}
