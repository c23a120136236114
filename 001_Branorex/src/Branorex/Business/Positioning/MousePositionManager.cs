/*
 * Turns mouse press, move and release events into changes on a shared ScaledPositionManager. A
 * press on the corner handle starts scaling, and a press inside the object's GUI region starts
 * moving. Each later move then updates ObjectScale or ObjectPosition and raises PositionChanged.
 * Events must arrive in press, move, release order, since the flags set on press decide what a
 * move does.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Branorex.Business.Positioning
{
    /// <summary>
    /// Moves and scales an object with the mouse in a scaled view of its area: dragging the object
    /// moves it; dragging within <see cref="ScaledPositionManager.Radius"/> of its lower-right corner
    /// scales it.
    /// </summary>
    public sealed class MousePositionManager
    {
        private readonly ScaledPositionManager _manager;
        private Point _dragOffset;
        private bool _moving;
        private bool _scaling;

        public MousePositionManager(ScaledPositionManager manager)
        {
            _manager = manager;
        }

        public event EventHandler PositionChanged;

        public double Width
        {
            get { return _manager.Width; }
        }

        public double Height
        {
            get { return _manager.Height; }
        }

        public void OnMouseDown(Point location)
        {
            // The handle is tested before the region, so a press on a corner point that is also
            // inside the object scales rather than moves.
            if (IsOnScaleHandle(location))
            {
                _scaling = true;
                return;
            }
            var region = _manager.ObjectRegionGui;
            if (region.Contains(location))
            {
                _moving = true;
                // Keeps the grab point under the cursor while moving, instead of snapping the
                // object's corner to it.
                _dragOffset = new Point(location.X - region.X, location.Y - region.Y);
            }
        }

        public void OnMouseUp(Point location)
        {
            if (_moving || _scaling)
            {
                // Applies the release point as a final move before both flags are cleared.
                OnMouseMove(location);
            }
            _moving = false;
            _scaling = false;
        }

        /// <summary>
        /// Moves or scales the object while a button is held; returns the cursor for the place under
        /// the mouse.
        /// </summary>
        public Cursor OnMouseMove(Point location)
        {
            if (_moving)
            {
                _manager.ObjectPosition = new PointF(location.X - _dragOffset.X, location.Y - _dragOffset.Y);
                OnPositionChanged();
                return Cursors.SizeAll;
            }
            if (_scaling)
            {
                var region = _manager.ObjectRegionGui;
                double width = Math.Max(1, location.X - region.X);
                if (_manager.ObjectWidth > 0)
                {
                    // Scales by the ratio of the dragged width to ObjectWidth. For example, scale
                    // 2, ObjectWidth 100 and a cursor 150 right of region.X give 2*150/100 = 3.
                    // The Math.Max above keeps the width at least 1.
                    _manager.ObjectScale = _manager.ObjectScale * width / _manager.ObjectWidth;
                }
                OnPositionChanged();
                return Cursors.SizeNWSE;
            }
            if (IsOnScaleHandle(location))
            {
                return Cursors.SizeNWSE;
            }
            return _manager.ObjectRegionGui.Contains(location) ? Cursors.SizeAll : Cursors.Default;
        }

        private bool IsOnScaleHandle(Point location)
        {
            var region = _manager.ObjectRegionGui;
            double dx = location.X - region.Right, dy = location.Y - region.Bottom;
            // The handle is a circle of Radius around the region's lower-right corner; a Radius of
            // zero or less disables it.
            return _manager.Radius > 0 && dx * dx + dy * dy <= _manager.Radius * _manager.Radius;
        }

        private void OnPositionChanged()
        {
            var handler = PositionChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
