/*
 * A sealed IconBase subclass adding nothing; its icon name starts as an empty string.
 */
namespace Branorex.Business.Operations.Post.Icons
{
    public sealed class DatePickerLeftIcon : Operations.Post.Icons.IconBase { }
}
