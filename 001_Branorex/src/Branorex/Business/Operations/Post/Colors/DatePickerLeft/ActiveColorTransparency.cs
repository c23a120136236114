/*
 * Empty sealed subclass of ColorTransparency. Everything comes from the base.
 */
namespace Branorex.Business.Operations.Post.Colors.DatePickerLeft
{
    public sealed class ActiveColorTransparency : ColorTransparency { }
}
