/*
 * A sealed border style setting that adds no members to CSS.BorderStyle.
 */
namespace Branorex.Business.Operations.Error
{
    public sealed class BorderStyle : CSS.BorderStyle { }
}
