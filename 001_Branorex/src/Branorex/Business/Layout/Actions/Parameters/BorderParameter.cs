/*
 * Holds optional border settings. Width and line style stay null until assigned, and the color is
 * one ColorParameter created with each instance.
 */
using Branorex.Business.Operations.CSS;

namespace Branorex.Business.Layout.Actions.Parameters
{
    public sealed class BorderParameter
    {
        public BorderParameter()
        {
            this.Width = null;
            this.Style = null;
        }

        private int? borderWidth;

        public int? Width
        {
            get { return this.borderWidth; }
            set { this.borderWidth = value; }
        }

        private BorderLineStyle? borderStyle;

        public BorderLineStyle? Style
        {
            get { return this.borderStyle; }
            set { this.borderStyle = value; }
        }

        /// <summary>
        /// Exposed through a getter only, so callers can use this instance but cannot replace it.
        /// </summary>
        private readonly ColorParameter borderColor = new ColorParameter();

        public ColorParameter Color
        {
            get { return this.borderColor; }
        }
    }
}
