/*
 * Holds a background color as text in Value and as an ArtColor in Color; both start null.
 */
using Branorex.Graph;

namespace Branorex.Business.Layout.Actions.Parameters
{
    public sealed class ColorParameter
    {
        public ColorParameter()
        {
            this.Value = null;
            this.Color = null;
        }

        public string Value { get; set; }

        public ArtColor Color { get; set; }
    }
}
