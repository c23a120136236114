/*
 * Declares a sealed subclass of LogoColorBase that adds no members and relies entirely on its
 * base.
 */
namespace Branorex.Business.Operations.Logo.Colors
{
    public sealed class SloganTextColor : LogoColorBase
    {
     
    }
}
