/*
 * Ties the inherited picture-list behaviour to the image layer of the selected ShapeImage. Both
 * lookups go through GetOwnerObject, so for any other owner they return null and LayerListBase's
 * ValidateLayerState disables the command.
 */
using Branorex.Business.Header;

namespace Branorex.Presentation.Commands.Slider.Object
{
    /// <summary>
    /// Command that picks the picture of the selected slide object.
    /// </summary>
    public sealed class Image : ImageLayerListBase
    {
        public Image()
        {
        }

        protected override Graph.Paint.Layers.AbstractLayer GetLayer()
        {
            var imageLayersManager = GetLayersManager();
            return imageLayersManager != null ? imageLayersManager.ImageLayer : null;
        }

        protected override Graph.Paint.Managers.AbstractImageLayersManager GetLayersManager()
        {
            var shape = GetOwnerObject() as ShapeImage;
            return shape != null ? shape.LayersManager : null;
        }

        protected override string GetOptionName()
        {
            return "Commands.Slider.Object.Image";
        }

        /// <summary>
        /// LayerListBase.SetOptionValue compares GetLayer's result with this type, and it switches
        /// the layer on or off only when the layer matches.
        /// </summary>
        protected override System.Type LayerType
        {
            get { return typeof(Graph.Paint.Layers.InnerEffects.ImageLayer); }
        }
    }
}
