/*
 * Holds only IconBase's configurable icon name, which initialization sets to empty.
 */
namespace Branorex.Business.Operations.Post.Icons
{
    public sealed class DatePickerRightIcon : Operations.Post.Icons.IconBase { }
}
