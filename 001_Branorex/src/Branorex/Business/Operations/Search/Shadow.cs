/*
 * A sealed CSS.Shadow subclass with no members; everything here is inherited.
 */
namespace Branorex.Business.Operations.Search
{
    public sealed class Shadow : CSS.Shadow { }
}
