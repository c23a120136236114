/*
 * A sealed, memberless ColorBase subclass; nothing here overrides ColorBase.
 */
namespace Branorex.Business.Operations.Sheet.Colors
{
    public sealed class BorderColor : ColorBase { }
}
