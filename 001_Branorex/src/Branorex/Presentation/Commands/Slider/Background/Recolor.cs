using Branorex.Graph.ImageManipulation;
using Branorex.Graph.Paint.ImageEffects;

namespace Branorex.Presentation.Commands.Slider.Background
{
    /// <summary>
    /// Recolours the slide background's picture: the colour of its colour effect, as an HSL
    /// string; no colour switches the effect off, and a value that is no colour is refused.
    /// </summary>
    public sealed class Recolor : Color
    {
        public Recolor()
        {
        }

        protected override string GetOptionName()
        {
            return "Commands.Slider.Background.Recolor";
        }

        protected override string GetOptionValue()
        {
            var manager = GetLayersManager();
            return manager != null && manager.ImageLayer.ColorEffect.Enabled ? manager.ImageLayer.ColorEffect.Color.ToHslString() : null;
        }

        protected override void SetOptionValue(string value)
        {
            var manager = GetLayersManager();
            if (manager == null)
            {
                return;
            }
            var effect = manager.ImageLayer.ColorEffect;
            manager.ImageLayer.ColorEffect = new ColorEffect
            {
                Color = string.IsNullOrEmpty(value) ? effect.Color : ParseColor(value),
                Saturation = effect.Saturation,
                ColorWeight = effect.ColorWeight,
                Enabled = !string.IsNullOrEmpty(value)
            };
        }
    }
}
