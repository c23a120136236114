/*
 * An empty sealed IconBase subclass whose only setting is the inherited icon name.
 */
namespace Branorex.Business.Operations.Post.Icons
{
    public sealed class DatePickerIcon : Operations.Post.Icons.IconBase { }
}
