/*
 * A sealed CSS.BorderWeight subclass with no members of its own.
 */
namespace Branorex.Business.Operations.Tables
{
    public sealed class BorderWeight : CSS.BorderWeight { }
}
