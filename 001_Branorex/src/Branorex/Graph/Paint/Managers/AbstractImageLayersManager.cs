using System.Collections.Generic;
using System.Xml.Serialization;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Layers.InnerEffects;
using Branorex.Graph.Paint.Renderers;

namespace Branorex.Graph.Paint.Managers
{
    /// <summary>
    /// Base manager for a background made of five fill layers, which it creates, registers, clones
    /// and disposes together, and to which it applies one transparency value.
    /// </summary>
    [XmlRoot("AbstractImageLayersManager")]
    public abstract class AbstractImageLayersManager : AbstractLayersManager
    {
        #region Fields (5) 

        private ColorLayer _colorLayer;
        private GlareLayer _glareLayer;
        private ImageLayer _imageLayer;
        private MaskLayer _maskLayer;
        private TextureLayer _textureLayer;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Initializes a new instance of the <see cref="AbstractImageLayersManager"/> class.
        /// </summary>
        protected AbstractImageLayersManager()
        {
            // Every layer field is created before any subscription, so the getters used below
            // never return null.
            _colorLayer = new ColorLayer();
            _imageLayer = new ImageLayer();
            _textureLayer = new TextureLayer();
            _glareLayer = new GlareLayer();
            _maskLayer = new MaskLayer();

            // Each layer is registered under the same name its property setter uses, so a later
            // replacement re-registers under a matching key.
            SubscribeSubobject(ColorLayer, "ColorLayer");
            SubscribeSubobject(ImageLayer, "ImageLayer");
            SubscribeSubobject(TextureLayer, "TextureLayer");
            SubscribeSubobject(GlareLayer, "GlareLayer");
            SubscribeSubobject(MaskLayer, "MaskLayer");
        }

        #endregion Constructors 

        #region Methods (4) 

        // Protected Methods (3) 

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>        
        /// <param name="disposing">Indicates whether this method was called by the user code (<c>true</c>)
        ///  or by a runtime from inside the finalizer (<c>false</c>).</param>
        protected override void Dispose(bool disposing)
        {
            // Layers are disposed only on an explicit dispose; from a finalizer they may already
            // be gone, so only the base cleanup runs.
            if (disposing)
            {
                _colorLayer.Dispose();
                _imageLayer.Dispose();
                _textureLayer.Dispose();
                _glareLayer.Dispose();
                _maskLayer.Dispose();
            }

            base.Dispose(disposing);
        }


        /// <summary>
        /// Copies to the specified manager.
        /// </summary>
        /// <param name="mngr">The MNGR.</param>
        /// <returns></returns>
        protected AbstractImageLayersManager CopyTo(AbstractImageLayersManager mngr)
        {
            // Base state is copied first, then each layer is replaced by its own clone so the copy
            // never shares a layer with this instance.
            mngr = (AbstractImageLayersManager)base.CopyTo(mngr);
            // Assigning through the setter disposes the layer the new manager built in its
            // constructor and rebuilds its layer list.
            mngr.ColorLayer = (ColorLayer) ColorLayer.Clone();
            mngr.ImageLayer = (ImageLayer) ImageLayer.Clone();
            mngr.TextureLayer = (TextureLayer) TextureLayer.Clone();
            mngr.GlareLayer = (GlareLayer) GlareLayer.Clone();
            mngr.MaskLayer = (MaskLayer) MaskLayer.Clone();
            return mngr;
        }

        /// <summary>
        /// Overrides this method to provide renderer parameters updating to make rendered layer relative to the path.
        /// </summary>
        /// <param name="renderer">The renderer.</param>
        protected override void UpdateLayers(AbstractRenderer renderer)
        {            
            // The render size follows the path bounds, so layers are sized to the shape rather
            // than to a fixed canvas.
            renderer.Size = renderer.Path.GetBounds().Size;
            // The cast assumes every renderer passed here is a PathRenderer; any other renderer
            // throws an InvalidCastException.
            Dirty = ((PathRenderer)renderer).PathChanged;
        }

        // Public Methods (1) 

        public void SetTransparency(int? transparency)
        {
            // A null transparency means no fill; the colour layer then keeps 100 as its value.
            ColorLayer.Transparency = transparency ?? 100;
            var isNoFill = transparency == null;
            ColorLayer.IsNoFill = isNoFill;

            var c = ColorLayer.Color;
            if (c != null)
            {
                // A new colour is built rather than changing alpha in place: alpha is 0 for no
                // fill and 255 otherwise, so visibility follows the no-fill flag and not the
                // colour's own alpha.
                ColorLayer.Color = new ArtColor(c) {Alpha = isNoFill ? (byte) 0 : (byte) 255};
            }

            // With no fill the image and texture layers keep their previous transparency.
            if (isNoFill) // for no fill color layer does mean all inner effects are no fill
            {
                return;
            }

            // Empty layers are left untouched, so an unused layer keeps its stored value.
            if (!ImageLayer.IsEmpty)
            {
                ImageLayer.Transparency = transparency.Value; ;
            }

            // Only a texture drawn in Normal blend mode takes the shared transparency; other blend
            // modes keep their own.
            if (!TextureLayer.IsEmpty && TextureLayer.BlendMode==ImageManipulation.BlendMode.Normal)
            {
                TextureLayer.Transparency = transparency.Value;
            }    
        }

        #endregion Methods

        #region Properties (5)

        /// <summary>
        /// Gets the color layer.
        /// </summary>
        /// <value>The color layer.</value>
        [XmlElement("ColorLayer")]
        public ColorLayer ColorLayer
        {
            get { return _colorLayer; }
            // Setting a layer disposes the old one, even when the new value is the same instance.
            set
            {
                if (_colorLayer != null)
                {
                    _colorLayer.Dispose();
                }

                _colorLayer = value;                
                // The layer list is rebuilt because it holds references to the layer objects, and
                // without a rebuild it would still point at the disposed one.
                _layers = GetLayers();

                SubscribeSubobject(_colorLayer, "ColorLayer");
            }
        }


        /// <summary>
        /// Gets the background image layer.
        /// </summary>
        /// <value>The background image layer.</value>
        [XmlElement("ImageLayer")]
        public ImageLayer ImageLayer
        {
            get { return _imageLayer; }
            set
            {
                if (_imageLayer != null)
                {
                    _imageLayer.Dispose();
                }

                _imageLayer = value;
                _layers = GetLayers();

                SubscribeSubobject(_imageLayer, "ImageLayer");
            }
        }

        /// <summary>
        /// Gets the texture layer.
        /// </summary>
        /// <value>The texture layer.</value>
        [XmlElement("TextureLayer")]
        public TextureLayer TextureLayer
        {
            get { return _textureLayer; }
            set
            {
                if (_textureLayer != null)
                {
                    _textureLayer.Dispose();
                }

                _textureLayer = value;
                _layers = GetLayers();

                SubscribeSubobject(_textureLayer, "TextureLayer");
            }
        }


        /// <summary>
        /// Gets the glare layer.
        /// </summary>
        /// <value>The glare layer.</value>
        [XmlElement("GlareLayer")]
        public GlareLayer GlareLayer
        {
            get { return _glareLayer; }
            set
            {
                if (_glareLayer != null)
                {
                    _glareLayer.Dispose();
                }

                _glareLayer = value;
                _layers = GetLayers();

                SubscribeSubobject(_glareLayer, "GlareLayer");
            }
        }

        /// <summary>
        /// Gets the mask layer.
        /// </summary>
        /// <value>The mask layer.</value>
        [XmlElement("MaskLayer")]
        public MaskLayer MaskLayer
        {
            get { return _maskLayer; }
            set
            {
                if (_maskLayer != null)
                {
                    _maskLayer.Dispose();
                }

                _maskLayer = value;
                _layers = GetLayers();

                SubscribeSubobject(_maskLayer, "MaskLayer");
            }
        }

        #endregion Properties 
    }
}
