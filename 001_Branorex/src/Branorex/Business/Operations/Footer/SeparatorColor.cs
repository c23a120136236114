/*
 * A sealed ColorBase subtype whose Color is initialised to #000000 by the base class.
 */
namespace Branorex.Business.Operations.Footer
{
    public sealed class SeparatorColor : ColorBase { }
}
