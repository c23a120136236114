/*
 * An empty sealed CSS.BorderWeight subclass; its members all come from the base.
 */
namespace Branorex.Business.Operations.Sheet
{
    public sealed class BorderWeight : CSS.BorderWeight { }
}
