/*
 * A text box starts with a shape layers manager, a path renderer and a rectangle form, which
 * AbstractShape.Render uses to draw it. The layers manager is subscribed as a subobject and is
 * replaced only through LayersManager, which disposes the old one. The padding setters raise
 * changes only for new values. Clone copies the base settings, then clones of the form and the
 * layers manager, then the padding.
 */
namespace Branorex.Business.Header
{
    using System.Xml.Serialization;
    using Branorex.Graph.Paint.Forms;
    using Branorex.Graph.Paint.Managers;
    using Branorex.Graph.Paint.Renderers;

    /// <summary>
    /// A text box on a slide: a filled shape (colour, texture, glare, mask, outer effects) with inner
    /// padding around its text.
    /// </summary>
    [XmlRoot("Textblock")]
    public class Textblock : ShapeText
    {
        private int _horizontalPadding;
        private int _verticalPadding;

        public Textblock()
        {
            _layersManager = new ShapeLayersManager();
            _renderer = new PathRenderer();
            _form = new FormRectangle();
            // The manager is subscribed so that its changes are raised through this box under the
            // name "LayersManager".
            SubscribeSubobject(_layersManager, "LayersManager");
        }

        /// <summary>
        /// A new text box fills its shape (<see cref="ShapeLayersManager"/>); a cloned manager is an
        /// <see cref="ImageLayersManager"/> that keeps the fill.
        /// </summary>
        [XmlElement("LayersManager", typeof(ImageLayersManager))]
        [XmlElement("ShapeLayersManager", typeof(ShapeLayersManager))]
        public ImageLayersManager LayersManager
        {
            // The stored manager is read through this cast, so the field must hold an
            // ImageLayersManager or a type derived from it.
            get { return (ImageLayersManager)_layersManager; }
            set
            {
                // Without this check, assigning the current manager would dispose it and then keep
                // it.
                if (ReferenceEquals(_layersManager, value))
                {
                    return;
                }
                if (_layersManager != null)
                {
                    UnsubscribeSubobject(_layersManager);
                    // The box owns its manager, so the old one is disposed when it is replaced.
                    // Unlike the padding setters, this setter raises no property change.
                    _layersManager.Dispose();
                }
                _layersManager = value;
                SubscribeSubobject(_layersManager, "LayersManager");
            }
        }

        [XmlElement("HorizontalPadding")]
        public int HorizontalPadding
        {
            get { return _horizontalPadding; }
            set
            {
                if (_horizontalPadding == value)
                {
                    return;
                }
                var oldValue = _horizontalPadding;
                _horizontalPadding = value;
                OnPropertyChanged("HorizontalPadding", oldValue, value);
            }
        }

        [XmlElement("VerticalPadding")]
        public int VerticalPadding
        {
            get { return _verticalPadding; }
            set
            {
                if (_verticalPadding == value)
                {
                    return;
                }
                var oldValue = _verticalPadding;
                _verticalPadding = value;
                OnPropertyChanged("VerticalPadding", oldValue, value);
            }
        }

        public override object Clone(bool isCopyId)
        {
            // The new box builds its own manager, renderer and form. CopyTo then replaces the form
            // and the manager, and the setter disposes the manager the constructor made.
            var result = new Textblock();
            CopyTo(result, isCopyId);
            return result;
        }

        protected void CopyTo(Textblock textblock, bool isCopyId)
        {
            base.CopyTo(textblock, isCopyId);
            // The form is cloned because AbstractShape's Size setter writes into _form. A shared
            // form would let a resize of the copy resize this box too.
            textblock.Form = Form != null ? (AbstractForm)Form.Clone() : null;
            textblock.LayersManager = (ImageLayersManager)LayersManager.Clone();
            textblock.HorizontalPadding = HorizontalPadding;
            textblock.VerticalPadding = VerticalPadding;
        }
    }
}
