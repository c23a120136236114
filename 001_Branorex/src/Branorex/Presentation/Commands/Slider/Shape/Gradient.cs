/*
 * Adapts the background gradient command to slider shapes by aiming it at the owner Textblock's
 * layers manager, or null for any other owner.
 */
using Branorex.Business.Header;
using Branorex.Graph.Paint.Managers;

namespace Branorex.Presentation.Commands.Slider.Shape
{
    public sealed class Gradient : Background.Gradient
    {
        public Gradient()
        {
        }

        protected override AbstractImageLayersManager GetLayersManager()
            => (this.GetOwnerObject() as Textblock)?.LayersManager;

        protected override string GetOptionName()
            => "Commands.Slider.Shape.Gradient";

        protected override void RefreshEnabled()
        {
            base.RefreshEnabled();
            // Overwrites whatever base set, so only a visible Textblock owner enables this.
            this.Enabled = this.GetOwnerObject() is Textblock textblock && textblock.IsVisible;
        }
    }
}
