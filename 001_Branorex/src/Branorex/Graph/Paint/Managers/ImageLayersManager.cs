/*
 * Builds on the base image manager by owning six more layers (shadow, glow, outline, reflection,
 * border, rotation) and keeping all eleven layers in a named, ordered list in _layers. The
 * constructor creates each owned layer and subscribes it under the same name it has in that list.
 * Replacing a layer through its property disposes the old instance, rebuilds the list so it points
 * at the new one, and subscribes the new one. Clone and Dispose both work through the same six
 * owned layers, while the color, image, texture, glare and mask layers come from the base type.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

using Branorex.DOM;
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
    [XmlRoot("ImageLayersManager")]
    public class ImageLayersManager : AbstractImageLayersManager
    {
        /// <summary>
        /// The six layers this class creates, replaces and disposes; the other five entries in the
        /// list are read from base-type properties instead.
        /// </summary>
        private RotationLayer _rotationLayer; 
        private GlowLayer _glowLayer;        
        private OutlineLayer _outlineLayer;
        private ReflectionLayer _reflectionLayer;
        private ShadowLayer _shadowLayer;
        private BorderLayer _borderLayer;

        /// <summary>
        /// Initializes a new instance of the <see cref="ImageLayersManager"/> class.
        /// </summary>
        public ImageLayersManager()
        {
            // Creating layers
            _shadowLayer = new ShadowLayer();
            _glowLayer = new GlowLayer();
            _outlineLayer = new OutlineLayer();
            _reflectionLayer = new ReflectionLayer();

            // Only the border and rotation layers are switched on here; the other four keep
            // whatever Enabled value their own types start with.
            _borderLayer = new BorderLayer { Enabled = true, HaveCorners = true };
            _rotationLayer = new RotationLayer { Enabled = true };

            // Subscribing for objects changes
            SubscribeSubobject(ShadowLayer, "ShadowLayer");
            SubscribeSubobject(GlowLayer, "GlowLayer");
            SubscribeSubobject(OutlineLayer, "OutlineLayer");
            SubscribeSubobject(ReflectionLayer, "ReflectionLayer");
            SubscribeSubobject(BorderLayer, "BorderLayer");
            SubscribeSubobject(RotationLayer, "RotationLayer");

            // Built only after every layer exists, because the list stores the layer references
            // current at this moment. The constructor calls the private CreateLayers directly, so
            // a subclass override of GetLayers affects only the lists rebuilt later by the
            // setters.
            _layers = CreateLayers();

            // Setting this after the list is built is fine, since the list holds these same
            // objects. In OutlineLayersManager.Render a layer whose ColorSensitive is false is not
            // drawn when changeAverageColor is true; TextLayersManager sets both of these layers
            // the opposite way.
            ColorLayer.ColorSensitive = false;
            _reflectionLayer.ColorSensitive = false;
        }

        /// <summary>
        /// Gets the shadow layer.
        /// </summary>
        /// <value>The shadow layer.</value>
        [XmlElement("ShadowLayer")]
        public ShadowLayer ShadowLayer
        {
            get
            {
                return _shadowLayer;
            }
            set
            {
                // The manager owns its layers: the previous instance is disposed here and must not
                // be used once it has been replaced.
                if (_shadowLayer != null)
                {
                    _shadowLayer.Dispose();
                }

                _shadowLayer = value;
                // Rebuilt on every replacement; without it _layers would keep referring to the
                // disposed layer instead of the new one.
                _layers = GetLayers();

                SubscribeSubobject(_shadowLayer, "ShadowLayer");
            }
        }

        /// <summary>
        /// Gets the glow layer.
        /// </summary>
        /// <value>The glow layer.</value>
        [XmlElement("GlowLayer")]
        public GlowLayer GlowLayer
        {
            get
            {
                return _glowLayer;
            }
            set
            {
                if (_glowLayer != null)
                {
                    _glowLayer.Dispose();
                }

                _glowLayer = value;
                _layers = GetLayers();

                SubscribeSubobject(_glowLayer, "GlowLayer");
            }
        }

        /// <summary>
        /// Gets the outline layer.
        /// </summary>
        /// <value>The outline layer.</value>
        [XmlElement("OutlineLayer")]
        public OutlineLayer OutlineLayer
        {
            get
            {
                return _outlineLayer;
            }
            set
            {
                if (_outlineLayer != null)
                {
                    _outlineLayer.Dispose();
                }

                _outlineLayer = value;
                _layers = GetLayers();

                SubscribeSubobject(_outlineLayer, "OutlineLayer");
            }
        }

        [XmlElement("ReflectionLayer")]
        public ReflectionLayer ReflectionLayer
        {
            get
            {
                return _reflectionLayer;
            }
            set
            {
                if (_reflectionLayer != null)
                {
                    _reflectionLayer.Dispose();
                }

                _reflectionLayer = value;
                _layers = GetLayers();

                SubscribeSubobject(_reflectionLayer, "ReflectionLayer");
            }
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

        [XmlElement("RotationLayer")]
        public RotationLayer RotationLayer
        {
            get
            {
                return _rotationLayer;
            }
            set
            {
                if (_rotationLayer != null)
                {
                    _rotationLayer.Dispose();
                }

                _rotationLayer = value;
                // Same dispose, rebuild and subscribe sequence as the other layer setters, so the
                // list and subscriptions always follow the current instance.
                _layers = GetLayers();

                SubscribeSubobject(_rotationLayer, "RotationLayer");
            }
        }


        /// <summary>
        /// Disposes only the six layers this class creates, and only on the disposing path; the
        /// base call runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _shadowLayer.Dispose();
                _glowLayer.Dispose();
                _outlineLayer.Dispose();
                _reflectionLayer.Dispose();
                _borderLayer.Dispose();
                _rotationLayer.Dispose();
            }

            base.Dispose(disposing);
        }

        public override object Clone()
        {
            var obj = new ImageLayersManager();
            // CopyTo runs first, so the layer assignments that follow override whatever it set for
            // these six properties.
            obj = (ImageLayersManager)CopyTo(obj);
            // The new manager's constructor has already built default layers; each assignment
            // disposes one of those defaults and rebuilds the clone's list, so the clone holds its
            // own copies rather than sharing this manager's layers.
            obj.ShadowLayer = (ShadowLayer)ShadowLayer.Clone();
            obj.GlowLayer = (GlowLayer)GlowLayer.Clone();
            obj.OutlineLayer = (OutlineLayer)OutlineLayer.Clone();
            obj.ReflectionLayer = (ReflectionLayer)ReflectionLayer.Clone();
            obj.BorderLayer = (BorderLayer)BorderLayer.Clone();
            obj.RotationLayer = (RotationLayer)RotationLayer.Clone();

            return obj;
        }

        protected override List<KeyValuePair<string, AbstractLayer>> GetLayers()
        {
            return CreateLayers();
        }

        private List<KeyValuePair<string, AbstractLayer>> CreateLayers()
        {
            // Entry order is the order of _layers: the five base layers come first and the
            // rotation layer comes last. Keys match the names the owned layers are subscribed
            // under.
            var result = new List<KeyValuePair<string, AbstractLayer>>
                             {
                                 new KeyValuePair<string, AbstractLayer>("ColorLayer", ColorLayer),
                                 new KeyValuePair<string, AbstractLayer>("ImageLayer", ImageLayer),
                                 new KeyValuePair<string, AbstractLayer>("TextureLayer", TextureLayer),
                                 new KeyValuePair<string, AbstractLayer>("GlareLayer", GlareLayer),
                                 new KeyValuePair<string, AbstractLayer>("MaskLayer", MaskLayer),
                                 new KeyValuePair<string, AbstractLayer>("BorderLayer", BorderLayer),
                                 new KeyValuePair<string, AbstractLayer>("OutlineLayer", OutlineLayer),
                                 new KeyValuePair<string, AbstractLayer>("GlowLayer", GlowLayer),
                                 new KeyValuePair<string, AbstractLayer>("ShadowLayer", ShadowLayer),
                                 new KeyValuePair<string, AbstractLayer>("ReflectionLayer", ReflectionLayer),
                                 new KeyValuePair<string, AbstractLayer>("RotationLayer", RotationLayer)
                             };

            return result;
        }
    }
}
