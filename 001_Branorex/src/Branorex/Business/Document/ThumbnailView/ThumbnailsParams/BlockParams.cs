/*
 * Holds four non-negative integer sizes for a thumbnail block (padding, border width, margin and
 * border radius), each guarded by a setter that rejects negatives with a
 * BranorexBusinessException.
 */
namespace Branorex.Business.Document.ThumbnailView.ThumbnailsParams
{
    public sealed class BlockParams : BasicParams
    {
        
        private int padding;
        private int borderWidth;
        private int margin;
        private int borderRadius;
        /// <summary>
        /// Defaults go through the property setters rather than the fields, so they pass the same
        /// non-negative check; a new instance starts with padding, border width and margin at 1 and
        /// radius at 3.
        /// </summary>
        public BlockParams()
        {
            Padding = 1;
            BorderWidth = 1;
            Margin = 1;
            BorderRadius = 3;
        }
        public int Padding
        {
            get
            {
                return padding;
            }
            set
            {
                // Zero is accepted and only values below it throw; the throw comes before
                // assignment, so the field keeps its previous value.
                if (value < 0)
                {
                    throw new BranorexBusinessException(string.Format("ThumbnailBlockParams: negative padding: {0}.", value));
                }
                padding = value;
            }
        }
        public int BorderWidth
        {
            get
            {
                return borderWidth;
            }
            set
            {
                if (value < 0)
                {
                    throw new BranorexBusinessException(string.Format("ThumbnailBlockParams: negative border width: {0}.", value));
                }
                borderWidth = value;
            }
        }

        public int Margin
        {
            get
            {
                return margin;
            }
            set
            {
                if (value < 0)
                {
                    throw new BranorexBusinessException(string.Format("ThumbnailBlockParams: negative margin: {0}.", value));
                }
                margin = value;
            }
        }
        public int BorderRadius
        {
            get
            {
                return borderRadius;
            }
            set
            {
                // Same rule as the other setters: a radius of 0 passes, while -1 throws and leaves
                // the stored radius unchanged.
                if (value < 0)
                {
                    throw new BranorexBusinessException(string.Format("ThumbnailBlockParams: negative border radius: {0}.", value));
                }
                borderRadius = value;
            }
        }
    }
}
