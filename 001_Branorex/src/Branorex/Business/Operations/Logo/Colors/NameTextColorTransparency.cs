/*
 * Declares a sealed, member-less ColorTransparency subclass that serves only as a separate type.
 */
namespace Branorex.Business.Operations.Logo.Colors
{
    public sealed class NameTextColorTransparency : ColorTransparency
    {
    }
}
