/*
 * An empty sealed ColorBase subclass that declares no fields, properties or methods.
 */
namespace Branorex.Business.Operations.Sheet.Colors
{
    public sealed class BackgroundColor : ColorBase { }
}
