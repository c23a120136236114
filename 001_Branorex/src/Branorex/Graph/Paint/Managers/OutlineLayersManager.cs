/*
 * Renders a single border layer around a renderer's path. The constructor creates the border layer
 * enabled and subscribes it. Its setter disposes the old layer and rebuilds the one-entry _layers
 * list. Render first shrinks the renderer by the border width, then lets the layer draw and copies
 * its image and area back into the renderer.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

using Branorex.DOM;
using Branorex.Graph.Paint.Blenders;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Layers.InnerEffects;
using Branorex.Graph.Paint.Layers.OuterEffects;

using Branorex.Graph.Paint.Renderers;

using QUAVEDEX.Controller;
using QUAVEDEX.Quavedex.Image;

namespace Branorex.Graph.Paint.Managers
{
    /// <summary>
    /// Layers manager. Renders the individual layers.
    /// </summary>
    [XmlRoot("OutlineLayersManager")]
    public sealed class OutlineLayersManager : AbstractLayersManager
    {
        private BorderLayer _borderLayer;

        /// <summary>
        /// Initializes a new instance of the <see cref="OutlineLayersManager"/> class.
        /// </summary>
        public OutlineLayersManager()
        {
            // Creating layers
            _borderLayer = new BorderLayer{Enabled = true};
            SubscribeSubobject(_borderLayer, "BorderLayer");

            _layers = CreateLayers();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _borderLayer.Dispose();
            }

            base.Dispose(disposing);
        }

        [XmlElement("BorderLayer")]
        public BorderLayer BorderLayer
        {
            get
            {
                return _borderLayer;
            }
            set
            {
                if (_borderLayer != null)
                {
                    _borderLayer.Dispose();
                }

                _borderLayer = value;
                _layers = GetLayers();

                SubscribeSubobject(_borderLayer, "BorderLayer");
            }
        }

        public override object Clone()
        {
            var obj = new OutlineLayersManager();
            obj = (OutlineLayersManager)CopyTo(obj);
            // Assigning the clone disposes the default border that the new manager's constructor
            // created and points the clone's list at the copy.
            obj.BorderLayer = (BorderLayer)BorderLayer.Clone();

            return obj;
        }

        protected override List<KeyValuePair<string, AbstractLayer>> GetLayers()
        {
            return CreateLayers();
        }

        private List<KeyValuePair<string, AbstractLayer>> CreateLayers()
        {
            var result = new List<KeyValuePair<string, AbstractLayer>>
                             {
                                 new KeyValuePair<string, AbstractLayer>("BorderLayer", _borderLayer)
                             };

            return result;
        }

        protected override void UpdateLayers(AbstractRenderer renderer)
        {
            // Takes the border width off each axis: path bounds of 100 by 40 with a width of 4
            // give a drawing size of 96 by 36.
            var s = renderer.Path.GetBounds().Size;
            renderer.SetSize(new System.Drawing.SizeF(s.Width - BorderLayer.Width, s.Height - BorderLayer.Width));
        }

        public override void Render(AbstractRenderer renderer, bool changeAverageColor)
        {
            // The size has to be set before any layer draws, since each layer draws at the
            // renderer's current size.
            UpdateLayers(renderer);

            foreach (var kvp in _layers)
            {
                var layer = kvp.Value;
                
                // When changeAverageColor is true, only layers marked ColorSensitive are drawn and
                // joined; a skipped layer leaves the renderer's image and area as they were.
                if (layer != null && layer.Enabled && (!changeAverageColor || layer.ColorSensitive))
                {                           
                    layer.Draw(renderer);
                    layer.JoinLayers(renderer);
                    // Each drawn layer replaces the renderer's result with a copy of its own image
                    // and its area, so the last layer drawn decides the output. The copy gives the
                    // renderer a bitmap separate from the layer's own.
                    renderer.RenderedImage = (System.Drawing.Bitmap)layer.Image.Clone();
                    renderer.RenderedArea = layer.Area;
                }
            }
        }
    }
}
