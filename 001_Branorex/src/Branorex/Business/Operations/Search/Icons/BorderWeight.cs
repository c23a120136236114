/*
 * An empty sealed CSS.BorderWeight subclass; all its members come from the base.
 */
namespace Branorex.Business.Operations.Search.Icons
{
    public sealed class BorderWeight : CSS.BorderWeight { }
}
