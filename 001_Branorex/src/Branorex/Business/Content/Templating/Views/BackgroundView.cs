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

        /// <summary>
        /// The filled template, with each shape as an image of the result under its image name.
        /// </summary>
        public override ViewResult Build(string template)
        {
            ViewResult result = base.Build(template);
            foreach (KeyValuePair<string, AbstractShape> shape in ShapesBitmap ?? new Dictionary<string, AbstractShape>())
            {
                result.Images.Add(new KeyValuePair<string, object>(shape.Key, shape.Value));
            }
            return result;
        }
    }
}
