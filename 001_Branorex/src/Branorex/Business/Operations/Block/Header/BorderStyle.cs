/*
 * Unsealed, empty subclass of the CSS BorderStyles type, so it can be extended.
 */
using Branorex.Business.Operations.CSS;

namespace Branorex.Business.Operations.Block.Header
{
    public class BorderStyle : BorderStyles
    {
    }
}
