/*
 * Sealed search subclass of CSS.BorderStyle, qualified because its own name would otherwise be
 * resolved.
 */
using Branorex.Business.Operations.CSS;

namespace Branorex.Business.Operations.Search
{
    public sealed class BorderStyle : CSS.BorderStyle
    {
        public BorderStyle()
        {
        }
    }
}
