using Branorex.Graph.ImageManipulation;
using Branorex.Graph.Paint.Managers;

namespace Branorex.Presentation.Commands.Slider.Background
{
    /// <summary>
    /// Colour of the slide background's colour layer, as an HSL string.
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
            return manager != null && manager.ColorLayer.Color != null ? manager.ColorLayer.Color.ToHslString() : null;
        }

        protected override void SetOptionValue(string value)
        {
            var manager = GetLayersManager();
            if (manager != null)
            {
                manager.ColorLayer.Color = value.ParseHslColor();
            }
        }

        protected override void RefreshEnabled()
        {
            Enabled = GetLayersManager() != null;
        }
    }
}
