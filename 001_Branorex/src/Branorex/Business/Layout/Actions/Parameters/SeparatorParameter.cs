/*
 * Groups the settings for a separator: an optional margin with a free-form edge name, and a
 * BorderParameter for the line that is created once per instance and cannot be replaced.
 */
namespace Branorex.Business.Layout.Actions.Parameters
{
    public sealed class SeparatorParameter
    {
        public SeparatorParameter()
        {
            // Margin would already be null by default; this only makes the starting state
            // explicit.
            this.Margin = null;
        }

        private string marginEdge;

        public string MarginEdge
        {
            get { return this.marginEdge; }
            set { this.marginEdge = value; }
        }

        private readonly BorderParameter line = new BorderParameter();

        public BorderParameter Line
        {
            get { return this.line; }
        }

        private int? margin;

        public int? Margin
        {
            get { return this.margin; }
            set { this.margin = value; }
        }
    }
}
