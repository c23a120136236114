/*
 * A font setting with the FontBase defaults: Arial, 13 pixels and regular style.
 */
namespace Branorex.Business.Operations.Error.Fonts
{
    public sealed class ErrorFont : FontBase { }
}
