/*
 * Renders text one line at a time through six layers (color, selection, outline, glow, shadow,
 * reflection) and stacks the per-line bitmaps into one image. For each line the renderer is sized
 * to its width and the tallest line height, every enabled layer joins its output, and a copy of
 * the result is kept. The copies are then drawn from top to bottom with a fixed step and disposed.
 * Replaceable layers use a dispose, rebuild-list and subscribe sequence in their setters.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;

using Branorex.Graph.Paint.Blenders;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Layers.InnerEffects;
using Branorex.Graph.Paint.Layers.OuterEffects;
using Branorex.Graph.Paint.Layers.OuterEffects.LightEffects;
using Branorex.Graph.Paint.Layers.TextLayers;
using Branorex.Graph.Paint.Renderers;

namespace Branorex.Graph.Paint.Managers
{
    /// <summary>
    /// Layers manager. Renders the individual layers.
    /// </summary>
    [XmlRoot("TextLayersManager")]
    public sealed class TextLayersManager : AbstractLayersManager
    {
        private ColorLayer _colorLayer;
        private GlowLayer _glowLayer;
        private readonly Dictionary<Type, bool?> _layersState = new Dictionary<Type, bool?>();
        private OutlineLayer _outlineLayer;
        private ReflectionLayer _reflectionLayer;
        /// <summary>
        /// Created once in the constructor and never replaced: it has no setter, is marked
        /// XmlIgnore and is not reassigned in Clone, so a clone keeps the selection layer its own
        /// constructor made.
        /// </summary>
        private readonly SelectionTextLayer _selectionLayer;
        private ShadowLayer _shadowLayer;

        /// <summary>
        /// Initializes a new instance of the <see cref="TextLayersManager"/> class.
        /// </summary>
        public TextLayersManager()
        {
            // Creating layers
            _colorLayer = new ColorLayer { Enabled = true, Color = Color.Black};

            _selectionLayer = new SelectionTextLayer { Enabled = true };
            _outlineLayer = new OutlineLayer();
            _layersState[typeof (OutlineLayer)] = null;
            _shadowLayer = new ShadowLayer();
            _layersState[typeof (ShadowLayer)] = null;
            _glowLayer = new GlowLayer();
            _layersState[typeof (GlowLayer)] = null;
            _reflectionLayer = new ReflectionLayer();
            _layersState[typeof (ReflectionLayer)] = null;

            // Subscribing for objects changes
            SubscribeSubobject(ColorLayer, "ColorLayer");
            SubscribeSubobject(ShadowLayer, "ShadowLayer");
            SubscribeSubobject(GlowLayer, "GlowLayer");
            SubscribeSubobject(ReflectionLayer, "ReflectionLayer");
            SubscribeSubobject(SelectionLayer, "SelectionLayer");
            SubscribeSubobject(OutlineLayer, "OutlineLayer");

            _layers = CreateLayers();

            // Both layers are color-sensitive here, the reverse of ImageLayersManager, so Render
            // still draws them when changeAverageColor is true.
            ColorLayer.ColorSensitive = true;
            ReflectionLayer.ColorSensitive = true; 
        }

        /// <summary>
        /// Disposes all six layers, including the read-only selection layer, and empties the state
        /// map before the base call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _colorLayer.Dispose();
                _glowLayer.Dispose();
                _outlineLayer.Dispose();
                _reflectionLayer.Dispose();
                _selectionLayer.Dispose();
                _shadowLayer.Dispose();
                _layersState.Clear();
            }

            base.Dispose(disposing);
        }

        public override object Clone()
        {
            var obj = new TextLayersManager();
            obj = (TextLayersManager)CopyTo(obj);

            // Each assignment disposes the default layer that the new manager's constructor built
            // and rebuilds the clone's list, so the clone does not share layers with this manager.
            obj.ColorLayer = (ColorLayer)ColorLayer.Clone();
            obj.ShadowLayer = (ShadowLayer)ShadowLayer.Clone();
            obj.GlowLayer = (GlowLayer)GlowLayer.Clone();
            obj.ReflectionLayer = (ReflectionLayer)ReflectionLayer.Clone();
            obj.OutlineLayer = (OutlineLayer)OutlineLayer.Clone();

            return obj;
        }

        /// <summary>
        /// Gets the color layer.
        /// </summary>
        /// <value>The color layer.</value>
        [XmlElement("ColorLayer")]
        public ColorLayer ColorLayer
        {
            get
            {
                return _colorLayer;
            }
            set
            {
                // The previous color layer is disposed and must not be used after replacement; the
                // list is rebuilt so that Render reaches the new instance.
                if (_colorLayer != null)
                {
                    _colorLayer.Dispose();
                }

                _colorLayer = value;
                _layers = GetLayers();

                SubscribeSubobject(_colorLayer, "ColorLayer");
            }
        }

        /// <summary>
        /// Gets the selection layer.
        /// </summary>
        /// <value>The selection layer.</value>
        [XmlIgnore]
        public SelectionTextLayer SelectionLayer
        {
            get
            {
                return _selectionLayer;
            }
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
                if (_shadowLayer != null)
                {
                    _shadowLayer.Dispose();
                }

                _shadowLayer = value;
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

        private List<KeyValuePair<string, AbstractLayer>> CreateLayers()
        {
            // Render visits the layers in this order for every line, starting with the color layer
            // and ending with reflection.
            var result = new List<KeyValuePair<string, AbstractLayer>>
                             {
                                 new KeyValuePair<string, AbstractLayer>("ColorLayer", _colorLayer),
                                 new KeyValuePair<string, AbstractLayer>("SelectionLayer", _selectionLayer),
                                 new KeyValuePair<string, AbstractLayer>("OutlineLayer", _outlineLayer),
                                 new KeyValuePair<string, AbstractLayer>("GlowLayer", _glowLayer),
                                 new KeyValuePair<string, AbstractLayer>("ShadowLayer", _shadowLayer),
                                 new KeyValuePair<string, AbstractLayer>("ReflectionLayer", _reflectionLayer)
                             };

            return result;
        }

        protected override List<KeyValuePair<string, AbstractLayer>> GetLayers()
        {
            return CreateLayers();
        }

        protected override void UpdateLayers(AbstractRenderer renderer)
        {
            // The renderer must be a TextRenderer or the cast throws. The width comes from the
            // text renderer and the height from the tallest line, so every line is laid out at one
            // height; the stacking arithmetic below relies on this when it uses only the first
            // bitmap's height.
            var size = new SizeF(((TextRenderer)renderer).Size.Width, ((TextRenderer)renderer).GetMaxLineHeight());
            renderer.SetSize(size);
        }

        public override void SetLayerState(bool htmlView)
        {
        }

        public override void Render(AbstractRenderer renderer, bool changeAverageColor)
        {
            // Same precondition as UpdateLayers: any other renderer type makes this cast throw.
            var tr = (TextRenderer)renderer;

            var lines = tr.GetLines();

            var maxWidth = 0f;
            var bitmaps = new List<Bitmap>();

            foreach (var line in lines)
            {
                // CurrentLine tells the text renderer which line the layers are drawing; it is set
                // back to null once all lines are done.
                tr.CurrentLine = line;

                // Cleared for each line so one line's image and area cannot carry into the next; a
                // line whose layers leave no image adds no bitmap.
                renderer.RenderedImage = null;
                renderer.RenderedArea = RectangleF.Empty;

                UpdateLayers(renderer);

                foreach (var kvp in _layers)
                {
                    var layer = kvp.Value;
                    
                        if (layer != null && layer.Enabled)
                        {
                            // When changeAverageColor is true, a layer that is not color-sensitive
                            // skips Draw, but JoinLayers still runs for every enabled layer,
                            // unlike OutlineLayersManager.Render, which skips both.
                            if (!changeAverageColor || layer.ColorSensitive)
                            {
                                layer.Draw(renderer);
                            }
                            layer.JoinLayers(renderer);

                            var area = renderer.RenderedArea;

                            // maxWidth keeps the widest area reported by any layer on any line and
                            // becomes the width of the final image.
                            if (area.Width > maxWidth)
                            {
                                maxWidth = area.Width;
                            }
                        }
                    
                }

                if (renderer.RenderedImage != null)
                {
                    // The copy belongs to this method and is disposed after it has been drawn into
                    // the stacked image below.
                    bitmaps.Add((Bitmap)renderer.RenderedImage.Clone());
                }

                renderer.ResetSize();
            }

            tr.CurrentLine = null;

            // Read after CurrentLine is cleared; it is the same tallest-line height that
            // UpdateLayers used to size each line.
            var ch = tr.GetMaxLineHeight();

            int count = bitmaps.Count;

            // Lines overlap by the padding that effects add beyond the line height. For example,
            // with 3 bitmaps of height 30 and ch 20: 90 - 2*10 + 1 = 71. With no bitmaps the
            // height is zero.
            float heigth = count == 0 ? 0 : count*bitmaps[0].Height - (count - 1)*(bitmaps[0].Height - ch) + 1;
            // Adding 0.5 before truncating rounds positive values to the nearest pixel, so a
            // maxWidth of 120.4 gives 120 and 70.6 gives 71.
            int width = Math.Max(1, (int)(maxWidth + 0.5f));
            int height = Math.Max(1, (int) (heigth + 0.5f));

            // Width and height are kept at least 1, since zero makes this Bitmap constructor throw.
            var image = new Bitmap(width, height); 
            int y = 0;

            using (var graphics = Graphics.FromImage(image))
            {
                graphics.EnableHighQualityOptions(true);

                for (int i = 0; i < count; i++)
                {
                    graphics.DrawImage(bitmaps[i], 0, y);
                    // Lines are placed at 95% of the line height, truncated: with ch 20, each line
                    // starts 19 pixels below the previous one.
                    y += (int)(ch*0.95f);

                    // Each line bitmap is disposed right after it is drawn, so the list must not
                    // be used after this loop.
                    bitmaps[i].Dispose();
                }
            }

            renderer.RenderedImage = image;
            // The location is kept from the area left by the last line's layers, or stays as it
            // was when there are no lines; only the size changes, to that of the stacked image.
            renderer.RenderedArea = new RectangleF(renderer.RenderedArea.Location, new SizeF(width, height));
        }
    }
}
