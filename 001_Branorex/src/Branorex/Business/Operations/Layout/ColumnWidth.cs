/*
 * Declares an empty sealed Operation subtype, so every member comes from Operation.
 */
namespace Branorex.Business.Operations.Layout
{
    public sealed class ColumnWidth : Operation { }
}
