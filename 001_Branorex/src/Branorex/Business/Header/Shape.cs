/*
 * Models shapes placed inside an owner area, plus an image shape and an ordered list of shapes.
 * Position and Size setters clamp, dock and report changes through OnPropertyChanged.
 * ValidateDockingPosition converts the stored position to a rectangle in owner pixels with
 * PositionConverter, pushes it against the docked edges, and converts it back. ShapeImage owns its
 * layers manager and clones it separately from the shared CopyTo step. ShapeList keeps shapes at
 * or above HtmlType.Text ahead of the others, and renumbers z-orders after each add, insert,
 * remove or range add.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using Branorex.Business.Operations;
using Branorex.Client;
using Branorex.Graph;
using Branorex.Graph.Data;
using Branorex.Graph.Paint.Forms;
using Branorex.Graph.Paint.Managers;
using Branorex.Graph.Rendering.Common;
using Branorex.Graph.Struct;
using Branorex.Services.Utils;

namespace Branorex.Business.Header
{
    [XmlRoot("Shape")]
    public abstract class Shape : AbstractShape
    {
        public delegate void OnChangeHandler(Shape sender);

        private OnChangeHandler _changeHandler;
        protected PointF _position;

        protected bool BSizing;
        protected HtmlType HtmlType = HtmlType.Image;
        private DockTypes[] _dock = new DockTypes[1];
        protected int _zorder = -1;
        public int SizeDirection;
        public float OriginalAngleWhenSizing;
        protected float OriginalRadiusWhenSizing;
        protected PointF OriginalPositionWhenSizing;
        protected SizeF OriginalSizeWhenSizing;

        protected Shape() {}

        public event OnChangeHandler Change
        {
            add
            {
                OnChangeHandler handlerLocal, handlerTemp;
                handlerLocal = this._changeHandler;
                do
                {
                    handlerTemp = handlerLocal;
                    // Delegates are immutable, so the combined handler is a new instance;
                    // CompareExchange stores it only if no other thread replaced the field since
                    // it was read, and the loop retries otherwise.
                    handlerLocal = System.Threading.Interlocked.CompareExchange(ref this._changeHandler, (OnChangeHandler)handlerTemp + value, handlerTemp);
                }
                while (handlerLocal != handlerTemp);
            }

            remove
            {
                OnChangeHandler handlerLocal, handlerTemp;
                handlerLocal = this._changeHandler;
                do
                {
                    handlerTemp = handlerLocal;
                    // Same retry loop as the add accessor, storing the handler with value removed.
                    handlerLocal = System.Threading.Interlocked.CompareExchange(ref this._changeHandler, (OnChangeHandler)handlerTemp - value, handlerTemp);
                }
                while (handlerLocal != handlerTemp);
            }
        }

        /// <summary>
        /// Raises Change with this shape as sender, or does nothing when there are no subscribers.
        /// </summary>
        protected void OnChange()
        {
            if (this._changeHandler != null)
            {
                this._changeHandler(this);
            }
        }

        public void RecalculateRotationCenter()
        {
            // Takes Position as the top-left corner in the units of Size; for example, Position
            // (10, 20) and size 40x30 give a center of (30, 35).
            RotationCenter = new PointF(Position.X + Width/2f, Position.Y + Height/2f);
        }

        /// <summary>
        /// Writes _position directly, so the target gets no position notification or docking check.
        /// Docks is cloned so the two shapes never share one array, and it is set before OwnerSize,
        /// so its setter's docking check uses the target's existing owner size, which on a new
        /// shape is empty and returns at once.
        /// </summary>
        protected void CopyTo(Shape shape, bool isCopyId)
        {
            base.CopyTo(shape, isCopyId);
            shape.RotationCenter = RotationCenter;
            shape._position = Position;
            shape.HtmlView = HtmlView;
            shape.Docks = (DockTypes[]) Docks.Clone();
            shape.ZOrder = ZOrder;
            shape.OwnerSize = OwnerSize;
            return;
        }

        #region Xml Elements

        [XmlElement("RotationCenter")]
        public virtual PointF RotationCenter { get; set; }

        [XmlElement("position")]
        public virtual PointF Position
        {
            get { return _position; }

            set
            {
                // A value within 0.00001 of the current one on both axes counts as unchanged:
                // docking is not rechecked and no change is reported.
                if ((System.Math.Abs((double) (_position.X - value.X))) < 0.00001 &&
                    (System.Math.Abs((double) (_position.Y - value.Y))) < 0.00001)
                {
                    return;
                }
                PointF oldValue = _position;

                _position = value;

                // Docking may move _position again, so the reported new value is the position
                // after docking, not necessarily the value passed in.
                ValidateDockingPosition();

                OnPropertyChanged("Position", oldValue, _position);
            }
        }

        [XmlIgnore]
        public override SizeF Size
        {
            get { return _size; }
            set
            {
                SizeF oldValue = _size;

                _size = value;

                // Each side is clamped to Settings.MaxShapeSize before the comparison, so an oversize
                // value that clamps to the current size is a no-op.
                if (_size.Width > Settings.MaxShapeSize)
                {
                    _size.Width = Settings.MaxShapeSize;
                }

                if (_size.Height > Settings.MaxShapeSize)
                {
                    _size.Height = Settings.MaxShapeSize;
                }

                // Exact equality, unlike Position's tolerance; the form is resized and docking
                // rechecked only when the clamped size differs.
                if (oldValue == _size)
                {
                    return;
                }
                if (Form != null)
                {
                    Form.Size = _size;
                }
                ValidateDockingPosition();

                OnPropertyChanged("Size", oldValue, _size);
            }
        }

        [XmlIgnore]
        public float Width
        {
            get { return Size.Width; }
        }

        [XmlIgnore]
        public float Height
        {
            get { return Size.Height; }
        }

        [XmlElement("htmlView")]
        public virtual HtmlType HtmlView
        {
            get { return HtmlType; }

            set
            {
                if (HtmlType == value)
                {
                    return;
                }
                HtmlType oldValue = HtmlType;
                HtmlType = value;
                // Layers are switched on for every view type except Image and ImageText.
                _layersManager.SetLayerState(!(HtmlType == HtmlType.Image || HtmlType == HtmlType.ImageText));

                OnPropertyChanged("HtmlView", oldValue, HtmlType);
            }
        }

        [XmlArray("Docks")]
        public DockTypes[] Docks
        {
            get { return _dock; }

            set
            {
                // Null or empty input becomes a one-element array holding the enum's default
                // value, so Docks is never null or empty and the docking loop always has an entry.
                if (value == null || value.Length == 0)
                {
                    _dock = new DockTypes[1];
                }
                else
                {
                    _dock = value;
                }
                ValidateDockingPosition();
            }
        }


        [XmlElement("ZOrder")]
        public int ZOrder
        {
            get { return _zorder; }

            // Unlike the other setters, there is no equality check, so assigning the current value
            // still reports a change.
            set
            {
                int oldValue = _zorder;
                _zorder = value;

                OnPropertyChanged("ZOrder", oldValue, _zorder);
            }
        }
        #endregion

        #region Xml Ignore

        [XmlIgnore]
        public TextAlignment HorizontalAlign
        {
            // Maps an X of 0, 1 or 0.5 (within 0.00001) to Left, Right or Center; any other X
            // gives None.
            get
            {
                PointF position = Position;

                if (Math.Abs(position.X) < 0.00001) {
                    return TextAlignment.Left;
                }

                if (Math.Abs((1 - Position.X)) < 0.00001) {
                    return TextAlignment.Right;
                }

                if (Math.Abs(0.5 - Position.X) < 0.00001) {
                    return TextAlignment.Center;
                }

                return TextAlignment.None;
            }

            set
            {
                // Goes through Position, so docking and change reporting apply; None or any other
                // value leaves the position as it is.
                switch (value) {
                    case TextAlignment.Left:
                    {
                        Position = new PointF(0, Position.Y);
                        break;
                    }

                    case TextAlignment.Right:
                    {
                        Position = new PointF(1, Position.Y);
                        break;
                    }

                    case TextAlignment.Center:
                    {
                        Position = new PointF(.5f, Position.Y);
                        break;
                    }
                }
            }
        }

        [XmlIgnore]
        public VerticalAlignment VerticalAlign
        {
            // Same mapping as HorizontalAlign, applied to Y: 0 is Top, 1 is Bottom, 0.5 is Center,
            // and anything else is None.
            get
            {
                PointF position = Position;

                if (Math.Abs((position.Y)) < 0.00001)
                {
                    return VerticalAlignment.Top;
                }

                if (System.Math.Abs((1 - Position.Y)) < 0.00001)
                {
                    return VerticalAlignment.Bottom;
                }

                if (System.Math.Abs(0.5 - Position.Y) < 0.00001)
                {
                    return VerticalAlignment.Center;
                }

                return VerticalAlignment.None;
            }

            set
            {
                switch (value)
                {
                    case VerticalAlignment.Top:
                        {
                            Position = new PointF(Position.X, 0);
                            break;
                        }
                    case VerticalAlignment.Center:
                        {
                            Position = new PointF(Position.X, .5f);
                            break;
                        }

                    case VerticalAlignment.Bottom:
                        {
                            Position = new PointF(Position.X, 1);
                            break;
                        }
                }
            }
        }

        [XmlIgnore]
        public bool IsVisible
        {
            // A zero or negative width or height makes the shape invisible, and Render then skips
            // it.
            get { return Width > 0 && Height > 0; }
        }

        [XmlIgnore]
        public Size OwnerSize { get; set; }

        #endregion

        public override void Render()
        {
            if (Form == null)
            {
                return;
            }
            if (!IsVisible)
            {
                return;
            }
            base.Render();
        }

        /// <summary>
        /// Builds the shape's pixel rectangle inside (0, 0, OwnerSize) and moves it flush to each
        /// docked edge it does not already reach. A rectangle already touching or crossing that
        /// edge is left alone. Example: owner 200x100 and a 40x20 shape centered at (100, 50) give
        /// the rectangle (80, 40, 40, 20); with Right docking, 120 &lt; 200, so X becomes 160 and
        /// the center becomes (180, 50).
        /// </summary>
        private void ValidateDockingPosition()
        {
            // Setting OwnerSize is a plain assignment that triggers no check, so docking first
            // applies on the next Position, Size or Docks change after the owner size is known.
            if (OwnerSize.IsEmpty)
            {
                return;
            }
            var ownerRec = new Rectangle(Point.Empty, OwnerSize);


            PointF cpos = PositionConverter.ConvertToPosition(_position, _size, ownerRec.Size);
            var crec = new RectangleF(cpos.X - _size.Width/2, cpos.Y - _size.Height/2, _size.Width, _size.Height);

            bool dockLeft = false;
            bool dockRight = false;
            bool dockTop = false;
            bool dockBottom = false;

            // Several entries may combine. Duplicates are harmless, and values other than the four
            // edges are ignored.
            foreach (DockTypes docking in _dock)
            {
                switch (docking)
                {
                    case DockTypes.Left:

                        dockLeft = true;
                        break;
                    case DockTypes.Right:
                        dockRight = true;
                        break;
                    case DockTypes.Top:
                        dockTop = true;
                        break;
                    case DockTypes.Bottom:
                        dockBottom = true;
                        break;
                }
            }

            if (dockTop)
            {
                if (crec.Top > ownerRec.Top)
                {
                    crec.Y = ownerRec.Top;
                }
            }

            // Bottom is checked after Top, so when both are docked and the shape is shorter than
            // the owner, the shape ends up at the bottom; Right likewise wins over Left.
            if (dockBottom)
            {
                if (crec.Bottom < ownerRec.Bottom)
                {
                    crec.Y = ownerRec.Bottom - crec.Height;
                }
            }

            if (dockLeft)
            {
                if (crec.Left > ownerRec.Left)
                {
                    crec.X = ownerRec.Left;
                }
            }

            if (dockRight)
            {
                if (crec.Right < ownerRec.Right)
                {
                    crec.X = ownerRec.Right - crec.Width;
                }
            }

            cpos.X = crec.X + crec.Width/2;
            cpos.Y = crec.Y + crec.Height/2;
            // Writes the field, not the property, so this does not re-enter the Position setter or
            // raise a second notification.
            _position = PositionConverter.ConvertFromPosition(cpos, _size, ownerRec.Size);
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The form is disposed only on the disposing path and nulled, so a later Render
                // returns early instead of using it.
                if (_form != null)
                {
                    _form.Dispose();
                    _form = null;
                }
            }

            base.Dispose(disposing);
        }

        #endregion

    }


    [XmlRoot("ShapeImage")]
    public sealed class ShapeImage : Shape
    {
        #region Properties

        [XmlElement("RelativeHeight")]
        public float? RelativeHeight { get; set; }

        [XmlElement("LayersManager")]
        public ImageLayersManager LayersManager
        {
            get { return (ImageLayersManager) (base._layersManager); }
            // The shape owns its layers manager: the previous one is disposed before replacement.
            // Assigning the current instance returns first, so that instance is not disposed.
            set
            {
                if (ReferenceEquals(base._layersManager, value))
                {
                    return;
                }
                if (base._layersManager != null)
                {
                    base._layersManager.Dispose();
                }
                base._layersManager = value;
                SubscribeSubobject(_layersManager, "LayersManager");
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Fills the base fields directly rather than through the LayersManager setter, because
        /// there is no earlier manager to dispose.
        /// </summary>
        public ShapeImage()
        {
            _layersManager = new ImageLayersManager();
            _renderer = new Branorex.Graph.Paint.Renderers.PathRenderer();
            Form = new FormRectangle();
            SubscribeSubobject(LayersManager, "LayersManager");
        }

        #endregion

        #region Public

        public override object Clone(bool isCopyId)
        {
            var result = new ShapeImage();
            // CopyTo runs first; assigning LayersManager afterwards goes through the setter, which
            // disposes the manager this new shape's constructor created and replaces it with a
            // clone of this shape's manager.
            CopyTo(result, isCopyId);

            result.LayersManager = (ImageLayersManager)LayersManager.Clone();
            result.RelativeHeight = RelativeHeight;
            return result;
        }

        #endregion
    }

    [XmlRoot("Shapes")]
    public sealed class ShapeList : Branorex.Patterns.ItemsList<Shape>, ICloneable
    {
        public ShapeList(){}

        /// <summary>
        /// Shapes at or above HtmlType.Text go after the existing run of such shapes, before the
        /// first item below Text. Others go before the first item with a lower view. Example: list
        /// [A (Text or above), B (below Text)] plus C (Text or above) gives [A, C, B]. If nothing
        /// matches, or the list is empty, the shape is appended.
        /// </summary>
        public override void Add(Shape shape)
        {

            bool added = false;

            if (Count != 0)
            {
                for (int i = 0; i < Count; i++){

                    if (shape.HtmlView >= HtmlType.Text)
                    {
                        if (this[i].HtmlView >= HtmlType.Text)
                        {
                            continue;
                        }
                        base.Insert(i, shape);
                        added = true;
                        break;
                    }

                    if (this[i].HtmlView < shape.HtmlView)
                    {
                        base.Insert(i, shape);
                        added = true;
                        break;
                    }
                }
            }

            if (!added)
            {
                base.Add(shape);
            }

            ValidateZOrder();
        }

        public override void Insert(int position, Shape shape)
        {
            // Only Image-view shapes keep the requested position; every other shape is placed by
            // the ordering rules in Add, and the given position is ignored.
            if (shape.HtmlView == HtmlType.Image)
            {
                base.Insert(position, shape);
                ValidateZOrder();
                return;
            }
            Add(shape);
        }

        public override bool Remove(Shape item)
        {
            // Renumbering runs even when the item was not found.
            bool result = base.Remove(item);
            ValidateZOrder();
            return result;
        }

        public override System.Collections.Generic.IEnumerable<Shape> AddRange(System.Collections.Generic.IEnumerable<Shape> collection)
        {
            System.Collections.Generic.IEnumerable<Shape> result = base.AddRange(collection);
            ValidateZOrder();
            return result;
        }


        /// <summary>
        /// Lazy: yields the shapes at or above HtmlType.Text in list order each time it is
        /// enumerated.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Shape> ImbeddedShapes
        {
            get
            {
                foreach (Shape shape in this)
                {
                    if (shape.HtmlView >= HtmlType.Text)
                    {
                        yield return shape;
                    }
                }
            }
        }

        public bool IsEmtpy()
        {
            return Count == 0;
        }

        /// <summary>
        /// A ZOrder of -1 means unnumbered. Unnumbered images get numbers above the highest image
        /// number, then text blocks at or below the image range are reset and numbered above the
        /// highest remaining one. Example: images [2, -1, -1] and text [1, 5, -1] give images 3 and
        /// 4; text 1 is reset, 5 stays, and the unnumbered text then the reset one get 6 and 7 in
        /// sorted order. Shapes that are neither type are untouched.
        /// </summary>
        public void ValidateZOrder()
        {
            // Sorts a copy, so the list's own order is unchanged; the sort only fixes the order in
            // which new numbers are handed out.
            var shapes = new System.Collections.Generic.List<Shape>(Items.ToArray());
            shapes.Sort(
                (s1, s2) => s1 == null ?
                    -1 : (s2 == null ? 1 : ReferenceEquals(s1, s2) ? 0 : s1.ZOrder < s2.ZOrder ? -1 : 1));

            int imMax = -1;
            foreach (Shape shape in shapes)
            {
                if (shape.ZOrder != -1 && (shape is ShapeImage))
                    imMax = System.Math.Max(shape.ZOrder, imMax);
            }

            foreach (Shape shape in shapes)
            {
                if (shape.ZOrder == -1 && (shape is ShapeImage))
                    shape.ZOrder = ++imMax;
            }

            foreach (Shape shape in shapes)
            {
                if ((shape is Textblock) && shape.ZOrder != -1 && (shape.ZOrder <= imMax))
                {
                    shape.ZOrder = -1;
                }
            }

            // find max ZCount
            int txMax = imMax;
            foreach (Shape shape in shapes)
            {
                if (shape.ZOrder != -1 && (shape is Textblock))
                    txMax = System.Math.Max(shape.ZOrder, txMax);
            }

            foreach (Shape shape in shapes)
            {
                if (shape.ZOrder == -1 && (shape is Textblock))
                    shape.ZOrder = ++txMax;
            }
        }

        #region ICloneable Members

        public object Clone(bool isCopyId)
        {
            var result = new ShapeList();
            foreach (Shape shape in this.Items)
            {
                // Each clone goes through Add, so the new list follows Add's ordering and is
                // renumbered after every item.
                result.Add((Shape)shape.Clone(isCopyId));
            }
            return result;
        }

        public object Clone()
        {
            // The parameterless clone does not copy ids.
            return Clone(false);
        }

        #endregion

    }
}
