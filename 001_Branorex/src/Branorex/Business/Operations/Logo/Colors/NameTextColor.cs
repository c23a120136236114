/*
 * Declares a sealed LogoColorBase subclass that adds no members and inherits its base's behaviour
 * unchanged.
 */
namespace Branorex.Business.Operations.Logo.Colors
{
    public sealed class NameTextColor : LogoColorBase
    {
    
    }
}
