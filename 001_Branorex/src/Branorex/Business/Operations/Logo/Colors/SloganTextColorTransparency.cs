/*
 * Declares a sealed ColorTransparency subclass with no members, identical in behaviour to its
 * base.
 */
namespace Branorex.Business.Operations.Logo.Colors
{
    public sealed class SloganTextColorTransparency : ColorTransparency
    {
     
    }
}
