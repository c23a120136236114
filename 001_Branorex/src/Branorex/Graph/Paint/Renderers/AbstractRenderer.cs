using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Branorex.Graph.Paint.Renderers
{
    /// <summary>
    /// What the layers of a manager draw for: the outline path, the size to draw at, and the picture
    /// composed so far with its area (in path coordinates).
    /// </summary>
    public abstract class AbstractRenderer : IDisposable
    {
        private SizeF _baseSize;
        private Bitmap _renderedImage;

        public virtual GraphicsPath Path { get; set; }

        /// <summary>
        /// The size layers draw at. Setting it also sets the size <see cref="ResetSize"/> goes back to.
        /// </summary>
        public SizeF Size
        {
            get { return CurrentSize; }
            set
            {
                _baseSize = value;
                CurrentSize = value;
            }
        }

        public Bitmap RenderedImage
        {
            get { return _renderedImage; }
            set { _renderedImage = value; }
        }

        public RectangleF RenderedArea { get; set; }

        private SizeF CurrentSize { get; set; }

        /// <summary>
        /// Changes the drawing size for the next layers only.
        /// </summary>
        public void SetSize(SizeF size)
        {
            CurrentSize = size;
        }

        /// <summary>
        /// Goes back to the size last set through <see cref="Size"/>.
        /// </summary>
        public void ResetSize()
        {
            CurrentSize = _baseSize;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing && _renderedImage != null)
            {
                _renderedImage.Dispose();
                _renderedImage = null;
            }
        }
    }
}
