using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace Branorex.Graph.Paint.Renderers
{
    /// <summary>
    /// A renderer for a shape outline; it tells whether the path differs from the one set before.
    /// </summary>
    public class PathRenderer : AbstractRenderer
    {
        private PointF[] _lastPoints;

        public PathRenderer()
        {
        }

        public override GraphicsPath Path
        {
            get { return base.Path; }
            set
            {
                var points = value != null && value.PointCount > 0 ? value.PathPoints : new PointF[0];
                PathChanged = _lastPoints == null || !_lastPoints.SequenceEqual(points);
                _lastPoints = points;
                base.Path = value;
            }
        }

        /// <summary>
        /// True when the last path set has other points than the one before it.
        /// </summary>
        public bool PathChanged { get; private set; }
    }
}
