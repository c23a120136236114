using Branorex.DOM;
using Branorex.Graph.Paint.Blenders;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Layers.InnerEffects;
using Branorex.Graph.Paint.Layers.OuterEffects;
using Branorex.Graph.Paint.Layers.OuterEffects.LightEffects;
using Branorex.Graph.Paint.Renderers;

namespace Branorex.Graph.Paint.Managers
{
    /// <summary>
    /// Layers manager. Renders the individual layers.
    /// </summary>
    public sealed class ShapeLayersManager : ImageLayersManager
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShapeLayersManager"/> class.
        /// </summary>
        public ShapeLayersManager()
        {
            // Shapes get a filled colour layer by default, unlike images.
            ColorLayer.Enabled = true;
        }
    }
}
