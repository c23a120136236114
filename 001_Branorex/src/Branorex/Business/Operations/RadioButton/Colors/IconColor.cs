/*
 * A sealed ColorBase subclass with an empty body, inheriting all it exposes.
 */
namespace Branorex.Business.Operations.RadioButton.Colors
{
    public sealed class IconColor : ColorBase { }
}
