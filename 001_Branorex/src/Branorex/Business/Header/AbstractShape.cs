namespace Branorex.Business.Header
{
    using System;
    using System.Drawing;
    using System.Xml.Serialization;
    using Branorex.Graph.Paint.Forms;
    using Branorex.Graph.Paint.Managers;
    using Branorex.Graph.Paint.Renderers;
    using Branorex.Patterns;

    /// <summary>
    /// Base of the header objects drawn from a form (outline) and a layer stack: the form gives the
    /// path for the object's size, and the layers manager renders it into the renderer's picture.
    /// </summary>
    [XmlInclude(typeof(ShapeImage))]
    [XmlInclude(typeof(Textblock))]
    [XmlInclude(typeof(CustomHtml))]
    [XmlInclude(typeof(CustomHtmlEditable))]
    public abstract class AbstractShape : PropertyBase
    {
        protected AbstractForm _form;
        protected AbstractLayersManager _layersManager;
        protected AbstractRenderer _renderer;
        protected SizeF _size;

        protected AbstractShape()
        {
            Id = Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// Unique id of the object, used in file names and element ids.
        /// </summary>
        [XmlAttribute("id")]
        public string Id { get; set; }

        [XmlElement("Form")]
        public virtual AbstractForm Form
        {
            get { return _form; }
            set
            {
                var oldValue = _form;
                _form = value;
                OnPropertyChanged("Form", oldValue, _form);
            }
        }

        [XmlElement("Size")]
        public virtual SizeF Size
        {
            get { return _size; }
            set
            {
                if (_size == value)
                {
                    return;
                }
                var oldValue = _size;
                _size = value;
                if (_form != null)
                {
                    _form.Size = value;
                }
                OnPropertyChanged("Size", oldValue, _size);
            }
        }

        /// <summary>
        /// The size as saved: kept apart from <see cref="Size"/>, which subclasses may leave out of the XML.
        /// </summary>
        [XmlElement("ShapeSize")]
        public SizeF SavedSize
        {
            get { return _size; }
            set { _size = value; }
        }

        /// <summary>
        /// The picture of the last render (null before the first).
        /// </summary>
        [XmlIgnore]
        public Bitmap RenderedImage
        {
            get { return _renderer != null ? _renderer.RenderedImage : null; }
        }

        /// <summary>
        /// Builds the path of the form at the object's size and renders the layers for it.
        /// </summary>
        public virtual void Render()
        {
            if (Form == null || _layersManager == null || _renderer == null)
            {
                return;
            }
            Form.Size = Size;
            _renderer.Path = Form.CreateGraphicsPath(PointF.Empty);
            _layersManager.Render(_renderer, false);
        }

        /// <summary>
        /// Where the rendered picture lies relative to the object's top-left corner (outer effects such
        /// as shadows make it larger than the object).
        /// </summary>
        public RectangleF GetArea()
        {
            if (_renderer == null || _renderer.RenderedImage == null)
            {
                Render();
            }
            return _renderer != null ? _renderer.RenderedArea : RectangleF.Empty;
        }

        /// <summary>
        /// True when the picture, rendered as the object is now, has a pixel that is not fully opaque, so
        /// it must be saved in a format with transparency.
        /// </summary>
        public bool IsTransparentImage()
        {
            Render();
            var image = RenderedImage;
            if (image == null)
            {
                return true;
            }
            var pixels = new Branorex.Graph.Paint.Blenders.PixelBuffer(image).Pixels;
            foreach (var pixel in pixels)
            {
                if (((pixel >> 24) & 255) != 255)
                {
                    return true;
                }
            }
            return false;
        }

        public abstract object Clone(bool isCopyId);

        /// <summary>
        /// Copies the id (only when <paramref name="isCopyId"/>; otherwise the copy keeps its own new id)
        /// and the size.
        /// </summary>
        protected void CopyTo(AbstractShape shape, bool isCopyId)
        {
            if (isCopyId)
            {
                shape.Id = Id;
            }
            shape._size = _size;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_layersManager != null)
                {
                    _layersManager.Dispose();
                }
                if (_renderer != null)
                {
                    _renderer.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
