/*
 * Declares a sealed subclass of FontBase that adds no members and gives it its own distinct type.
 */
namespace Branorex.Business.Operations.Logo.Fonts
{
    public sealed class NameFont : FontBase
    {

    }
}
