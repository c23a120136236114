/*
 * Adapts the background mask command to slider shapes by drawing on the owner Textblock's layers
 * manager, or null when the owner is no Textblock.
 */
using Branorex.Business.Header;
using Branorex.Graph.Paint.Managers;

namespace Branorex.Presentation.Commands.Slider.Shape
{
    public sealed class Mask : Background.Mask
    {
        public Mask()
        {
        }

        protected override AbstractImageLayersManager GetLayersManager()
            => (this.GetOwnerObject() as Textblock)?.LayersManager;

        protected override string GetOptionName()
            => "Commands.Slider.Shape.Mask";

        protected override void RefreshEnabled()
        {
            base.RefreshEnabled();
            // Replaces the base result: enabled only for a visible Textblock owner.
            Enabled = this.GetOwnerObject() is Textblock textblock && textblock.IsVisible;
        }
    }
}
