/*
 * Declares a sealed, member-less FontBase subclass, so all font behaviour comes from the base.
 */
namespace Branorex.Business.Operations.Logo.Fonts
{
    public sealed class SloganFont : FontBase
    {
     
    }
}
