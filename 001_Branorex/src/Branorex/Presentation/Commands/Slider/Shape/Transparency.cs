/*
 * Specialises the background transparency slider for shape content, where that content is a
 * Textblock: the slider's string value becomes the transparency of a color layer. The layers
 * manager comes from the current Textblock content, and the command is enabled only while that
 * Textblock is visible.
 */
using Branorex.Graph;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Managers;

namespace Branorex.Presentation.Commands.Slider.Shape
{
    public sealed class Transparency : Branorex.Presentation.Commands.Slider.Background.Transparency
    {
        public Transparency()
        {
        }

        protected override void SetOptionValue(string value)
        {
            var layer = (AbstractColorLayer)GetLayer();

            if (layer == null)
            {
                return;
            }

            byte transparencyValue;
            // TryParse accepts only 0–255, so text like "300" or "abc" leaves Transparency
            // unchanged.
            if (byte.TryParse(value, out transparencyValue))
            {
                layer.Transparency = transparencyValue;
            }

            // The color's alpha is reset to fully opaque even when parsing failed.
            if (layer.Color != null)
            {
                layer.Color.Alpha = 255;
            }
        }

        protected override string GetOptionName()
        {
            return "Commands.Slider.Shape.Transparency";
        }


        protected override AbstractImageLayersManager GetLayersManager()
        {
            var shape = this.GetContent() as Branorex.Business.Header.Textblock;
            // Null when the content is not a Textblock.
            return shape != null ? shape.LayersManager : null;
        }

        protected override void UpdateEnabledState()
        {
            base.UpdateEnabledState();

            var shape = this.GetContent() as Branorex.Business.Header.Textblock;
            // Replaces whatever Enabled value the base call set.
            this.Enabled = shape != null && shape.IsVisible;
        }
    }
}
