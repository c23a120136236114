/*
 * Sealed search subclass of Controls.BorderWeight, qualified because its own name would otherwise
 * be resolved.
 */
using Branorex.Business.Operations.Controls;

namespace Branorex.Business.Operations.Search
{
    public sealed class BorderWeight : Controls.BorderWeight
    {
        public BorderWeight()
        {
        }
    }
}
