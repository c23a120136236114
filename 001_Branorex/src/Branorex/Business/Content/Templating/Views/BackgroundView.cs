using System.Collections.Generic;
using System.Drawing;
using Branorex.Business.Header;

namespace Branorex.Business.Content.Templating.Views
{
    /// <summary>
    /// A slide background drawn from its shapes: the size it fills, and the shapes drawn into
    /// images, by image name.
    /// </summary>
    public sealed class BackgroundView : AbstractView
    {
        public SizeF ParentSize { get; set; }

        public Dictionary<string, AbstractShape> ShapesBitmap { get; set; }
    }
}
