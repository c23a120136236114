/*
 * Holds the position and scale of a logo or clipart image inside a header background, and keeps
 * them within the limits set by docking. Position is given as fractions of the background:
 * horizontally as the object's centre over Width, vertically as its top edge over Height, and also
 * as a CSS-style offset from the nearer side. The setters must run in order: an ObjectScale first,
 * then ObjectDock before ObjectVerticalPosition, and ObjectHorizontalPosition before
 * ObjectHorizontalCssPosition, or they throw. Dock changes, and alignment changes that move the
 * object, go through the ApplyScale override. It enlarges the scale so the object spans docked
 * opposite sides, then snaps the location to the docked edges after the base class has placed it.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using Branorex.Business.Header;
using Branorex.Graph;

namespace Branorex.Business.Positioning
{
    /// <summary>
    /// Manage cliparts or others logo objects in header
    /// </summary>
    public sealed class HeaderObjectPositionManager : PositionManager, ICloneable
    {
        /// <summary>
        /// Lower bound for MaxScale in the three-argument constructor, which may raise MaxScale
        /// above this but never sets it lower.
        /// </summary>
        internal const double MaxScaleLimit = 1.3;
        /// <summary>
        /// ObjectDock resets MinScale to this value on every assignment, before it decides whether
        /// Top and Bottom docking needs a larger minimum.
        /// </summary>
        internal const double MinScaleLimit = 0.3;
        /// <summary>
        /// Set once ObjectDock has been assigned; the ObjectVerticalPosition setter throws until
        /// then.
        /// </summary>
        private bool _objectDockLoaded;
        /// <summary>
        /// Set by the ObjectHorizontalPosition setter; ObjectHorizontalCssPosition needs it because
        /// the CSS offset is measured from whichever side the current position is nearer to.
        /// </summary>
        private bool _objectHorizontalPositionLoaded;
        /// <summary>
        /// Both areas stay Empty unless the constructor that takes a text block area is used.
        /// </summary>
        private readonly RectangleF _textBlockArea = RectangleF.Empty;
        private readonly RectangleF _objectBlockArea = RectangleF.Empty;
        /// <summary>
        /// Starts as an empty array, not null, so ApplyScale can search it with Array.IndexOf
        /// before any dock is assigned; with no dock flags, no clamping is done.
        /// </summary>
        private DockTypes[] _objectDockType = new DockTypes[] {};
        private readonly Bitmap _objectImage;

        /// <summary>
        /// The clipart object position manager.
        /// </summary>
        /// <param name="size">Total background size</param>
        /// <param name="objectSize">The object size.</param>
        public HeaderObjectPositionManager(SizeF size, SizeF objectSize) : this(size, objectSize, null)
        {
        }

        /// <summary>
        /// The clipart object position manager.
        /// </summary>
        /// <param name="size">Total background size</param>
        /// <param name="objectSize">Size of header logo/clipart object.</param>
        /// <param name="objectImage">if object is bitmap</param>
        public HeaderObjectPositionManager(SizeF size, SizeF objectSize, Bitmap objectImage)
            : base(size, objectSize, 0.3, 1.3)
        {
            // Only a positive object width enables the larger maximum; otherwise MaxScale keeps
            // the value the base class derived from the 1.3 passed to it.
            if (objectSize.Width > 0)
            {
                // MaxScale becomes 2*Height/ObjectHeight when that exceeds 1.3: Height 100 and
                // ObjectHeight 40 give 5.
                MaxScale = Math.Max(MaxScaleLimit, 2f*Height/ObjectHeight);
            }

            _objectImage = objectImage;
        }

        /// <summary>
        /// Background with title. 
        /// </summary>
        /// <param name="headerSize">Background header size</param>
        /// <param name="objectSize">Size of header logo/clipart object</param>
        /// <param name="textBlockArea">Area where the title is rendered. Could be empty.</param>
        /// <param name="objectImage">The object image.</param>
        public HeaderObjectPositionManager(SizeF headerSize, SizeF objectSize, RectangleF textBlockArea, Bitmap objectImage)
            : this(GetRectangleF(headerSize).Size, objectSize, objectImage)
        {
            // The size passed to the chained constructor is headerSize itself, routed through
            // GetRectangleF; the object block area covers the whole header from the origin.
            _textBlockArea = textBlockArea;
            _objectBlockArea = new RectangleF(PointF.Empty, headerSize);
        }

        /// <param name="headerSize">Section size</param>
        /// <param name="objectSize">The object Size.</param>
        public HeaderObjectPositionManager(SizeF headerSize, SizeF objectSize, double objectScaleMin, double objectScaleMax)
            : base(headerSize, objectSize, objectScaleMin, objectScaleMax)
        {
            // Scale limits come from the caller, and MaxScale is not widened as in the bitmap
            // constructor; the text and object block areas stay Empty.
            _objectImage = null;
        }

        public Bitmap HeaderObjectImage
        {
            get
            {
                return _objectImage;
            }
        }

        /// <summary>
        /// Gets or sets object horizontal position
        /// </summary>
        [XmlIgnore]
        public double ObjectHorizontalPosition
        {
            get
            {
                // Fraction of the background width at the object's centre: X 30, ObjectWidth 40
                // and Width 200 give (30 + 20) / 200 = 0.25.
                return (ObjectPosition.X + ObjectWidth/2d)/Width;
            }

            set
            {
                // The conversion to a left edge uses ObjectWidth, so ObjectScale must be assigned
                // before this.
                if (!ScaleAssigned)
                {
                    throw new BranorexBusinessException("Please specify ObjectScale first.");
                }
                _objectHorizontalPositionLoaded = true;

                // Inverse of the getter: 0.25 with Width 200 and ObjectWidth 40 puts the left edge
                // at 50 - 20 = 30, and Y is kept.
                ObjectPosition = new PointF(Convert.ToSingle(value*Width - ObjectWidth/2d), ObjectPosition.Y);
            }
        }

        [XmlIgnore]
        public double ObjectHorizontalCssPosition
        {
            get
            {
                return ComputeHorizontalCssPosition(Width);
            }

            set
            {
                // The current horizontal position decides which side the CSS offset is measured
                // from, so it must be set before this.
                if (!_objectHorizontalPositionLoaded)
                {
                    throw new Exception("Please set ObjectHorizontalPosition first.");
                }

                SetHorizontalCssPosition(Width, ObjectHorizontalPosition, value);
            }
        }

        public double ComputeHorizontalCssPosition(float width)
        {
            var position = ObjectHorizontalPosition;

            // Left of centre, the result is the left edge's offset from the left side; otherwise
            // it is the right edge's offset from the right side, both as fractions of width. With
            // ObjectWidth 40 and width 200, position 0.25 gives 0.25 - 0.1 = 0.15, and position
            // 0.75 gives 1 - 0.75 - 0.1 = 0.15.
            return position < 0.5 ? position - ObjectWidth / width/2d : 1 - position - ObjectWidth / width/2d;
        }

        public void SetHorizontalCssPosition(float width, double headerPosition, double cssPosition)
        {
            // Inverse of ComputeHorizontalCssPosition, with headerPosition picking the side:
            // offset 0.15 with half-width 0.1 becomes 0.25 on the left or 0.75 on the right. It
            // goes through the ObjectHorizontalPosition setter, so a scale is required.
            if (headerPosition < 0.5)
            {
                ObjectHorizontalPosition = cssPosition + ObjectWidth/width/2d;
            }
            else
            {
                ObjectHorizontalPosition = 1 - cssPosition - ObjectWidth/width/2d;
            }
        }

        /// <summary>
        /// Gets or sets object vertical position.
        /// </summary>
        [XmlIgnore]
        public double ObjectVerticalPosition
        {
            get
            {
                // Unlike the horizontal value, this is the top edge, not the centre, as a fraction
                // of Height.
                return ObjectPosition.Y/Height;
            }

            set
            {
                if (!ScaleAssigned)
                {
                    throw new Exception("The ObjectScale property should be initialized.");
                }

                // Throws unless ObjectDock has been assigned, even if it was assigned an empty
                // array.
                if (!_objectDockLoaded)
                {
                    throw new Exception("The ObjectDock property should be initialized.");
                }

                // Only Y changes, to value times Height; this class does no dock snapping at this
                // point.
                ObjectPosition = new PointF(ObjectPosition.X, Convert.ToSingle(value*Height));
            }
        }

        /// <summary>
        /// Gets or sets object scale relative to background height. Can be defferent from object scale.
        /// </summary>
        public double ObjectScaleRelativeToBackgroundHeight
        {
            get
            {
                // A zero-height background would divide by zero, so the plain ObjectScale is
                // returned instead.
                if (Size.Height <= Epsilon)
                {
                    return ObjectScale;
                }

                // Scaled object height over background height: ObjectSize.Height 50, Size.Height
                // 100 and ObjectScale 2 give 1.0, so the object is as tall as the background.
                return ObjectSize.Height / (double)Size.Height * ObjectScale;
            }

            set
            {
                if (ObjectSize.Height <= Epsilon)
                {
                    ObjectScale = value;
                }
                else
                {
                    // Inverse of the getter: 1.0 with the same sizes gives ObjectScale 100 / 50 *
                    // 1.0 = 2; for a zero-height object the value becomes ObjectScale directly.
                    ObjectScale = Size.Height / (double)ObjectSize.Height * value;
                }
            }
        }

        /// <summary>
        /// Gets or sets object scale relative to background Width. Can be defferent from object scale.
        /// </summary>
        public double ObjectScaleRelativeToBackgroundWidth
        {
            get
            {
                if (Size.Width <= Epsilon)
                {
                    return ObjectScale;
                }

                // Same as the height version, measured along the width, with the same fallback
                // when the background width is zero.
                return ObjectSize.Width / (double)Size.Width * ObjectScale;
            }

            set
            {
                if (ObjectSize.Width <= Epsilon)
                {
                    ObjectScale = value;
                }
                else
                {
                    // Width counterpart of the height setter; it also falls back to the raw value
                    // for a zero-width object.
                    ObjectScale = Size.Width / (double)ObjectSize.Width * value;
                }
            }
        }

        /// <summary>
        /// Gets or sets ObjectDock. It could be 1 to 4 values from DockTypes array.
        /// </summary>
        public DockTypes[] ObjectDock
        {
            get
            {
                return _objectDockType;
            }

            set
            {
                // Each assignment starts again from the default minimum, so dropping Top or Bottom
                // from the dock lowers MinScale again.
                MinScale = MinScaleLimit;
                if (-1 != Array.IndexOf(value, DockTypes.Top) &&
                    -1 != Array.IndexOf(value, DockTypes.Bottom))
                {
                    if (ObjectSize.Height <= Epsilon)
                    {
                        MinScale = 1;
                    }
                    else
                    {
                        // When docked to both Top and Bottom, the object may not shrink below the
                        // scale that fills the background height: Height 100 and object height 40
                        // give MinScale 2.5, capped at MaxScale. Left and Right together leave
                        // MinScale unchanged.
                        MinScale = Height / (double)ObjectSize.Height;
                    }
                    if (MinScale > MaxScale)
                    {
                        MinScale = MaxScale;
                    }
                }

                // The array is stored as given, not copied, before ApplyScale runs, because
                // ApplyScale reads the dock through this property. The current scale and position
                // are then reapplied, so the new dock takes effect at once.
                _objectDockLoaded = true;
                _objectDockType = value;

                ApplyScale(ObjectScale, ObjectPosition);
            }
        }

        [XmlIgnore]
        public TextAlignment ObjectAlign
        {
            get
            {
                // An alignment is recognised only by exact float equality with the positions the
                // setter writes; any other X reports None.
                if (ObjectPosition.X == 0f)
                {
                    return TextAlignment.Left;
                }

                if (ObjectPosition.X == Convert.ToSingle(Size.Width - ObjectSize.Width * CurrentScale))
                {
                    return TextAlignment.Right;
                }

                if (ObjectPosition.X == Convert.ToSingle(Size.Width - ObjectWidth) / 2f)
                {
                    return TextAlignment.Center;
                }

                return TextAlignment.None;
            }

            set
            {
                // None and any other value leave the position as it is, and ApplyScale runs only
                // when X actually changes. Docking can still move the object afterwards, so the
                // getter may then report a different alignment.
                var positionNew = ObjectPosition;
                switch (value)
                {
                    case TextAlignment.Left:
                        positionNew = new PointF(0f, positionNew.Y);
                        break;
                    case TextAlignment.Right:
                        positionNew = new PointF(Convert.ToSingle(Size.Width - ObjectSize.Width * CurrentScale), positionNew.Y);
                        break;
                    case TextAlignment.Center:
                        positionNew = new PointF(Convert.ToSingle(Size.Width - ObjectWidth) / 2f, positionNew.Y);
                        break;
                }

                if (positionNew != ObjectPosition)
                {
                    ApplyScale(ObjectScale, positionNew);
                }
            }
        }
        
        /// <summary>
        /// The area for text. If empty then there is no title.
        /// </summary>
        public RectangleF TextBlockArea
        {
            get
            {
                return _textBlockArea;
            }
        }

        /// <summary>
        /// The area for clipart/logo.
        /// </summary>
        public RectangleF ObjectBlockArea
        {
            get
            {
                return _objectBlockArea;
            }
        }

        private static RectangleF GetRectangleF(SizeF sizeF)
        {
            return new RectangleF(PointF.Empty, sizeF);
        }


        protected override void ApplyScale(double scale, PointF position)
        {
            // Each flag is true when that side appears anywhere in the dock array; duplicate
            // entries have no extra effect.
            var top = -1 != Array.IndexOf(ObjectDock, DockTypes.Top);
            var bottom = -1 != Array.IndexOf(ObjectDock, DockTypes.Bottom);
            var left = -1 != Array.IndexOf(ObjectDock, DockTypes.Left);
            var right = -1 != Array.IndexOf(ObjectDock, DockTypes.Right);

            if (top && bottom)
            {
                // Top plus Bottom forces the scaled height to at least Height: height 40 at scale
                // 2 gives 80 < 100, so the scale becomes 100 / 40 = 2.5.
                if ((scale * ObjectSize.Height) < Height)
                {
                    scale = Height / (double)ObjectSize.Height;
                }
            }

            if (left && right)
            {
                // Left plus Right does the same for the width.
                if ((scale * ObjectSize.Width) < Width)
                {
                    scale = Width / (double)ObjectSize.Width;
                }
            }

            // The base class places the object first; the checks below then move ObjectLocation
            // onto the docked edges.
            base.ApplyScale(scale, position);
            
            // A Top dock keeps the object's top edge at or above the background top.
            if (top && ObjectLocation.Y > 0f)
            {
                ObjectLocation.Y = 0f;
            }

            if (bottom)
            {
                // posY is the Y at which the object's bottom edge meets the background bottom, and
                // any smaller Y is raised to it: Size.Height 100 and scaled height 60 give posY
                // 40.
                var posY = Convert.ToSingle(Size.Height - ObjectSize.Height * CurrentScale);

                if (ObjectLocation.Y < posY)
                {
                    // When docked to both Top and Bottom and the object is still shorter than the
                    // background, posY is positive, and Top wins by using 0.
                    if (top && posY > 0f)
                    {
                        posY = 0f;
                    }

                    ObjectLocation.Y = posY;
                }
            }

            // Left and Right clamp X the same way Top and Bottom clamp Y.
            if (left && ObjectLocation.X > 0f)
            {
                ObjectLocation.X = 0f;
            }

            if (right)
            {
                var posX = Convert.ToSingle(Size.Width - ObjectSize.Width * CurrentScale);

                if (ObjectLocation.X < posX)
                {
                    if (left && posX > 0f)
                    {
                        posX = 0f;
                    }

                    ObjectLocation.X = posX;
                }
            }
        }

        public object Clone()
        {
            // Object initializer assignments run in the written order, which the setters need:
            // scale first, then dock, then positions, since ObjectVerticalPosition throws without
            // a dock. The clone shares the same bitmap and the same dock array as the source.
            var result = new HeaderObjectPositionManager(
                Size,
                BaseObjectSize,
                _textBlockArea,
                _objectImage)
                             {
                                 ObjectScaleRelativeToBackgroundHeight = ObjectScaleRelativeToBackgroundHeight,
                                 ObjectDock = ObjectDock,
                                 ObjectHorizontalPosition = ObjectHorizontalPosition,
                                 ObjectVerticalPosition = ObjectVerticalPosition
                             };
            return result;
        }
    }
}
