/*
 * Content example filter: Any (0 and the default) or OneCell.
 */
namespace Branorex.Business.Storages.Content
{
    public enum ExampleType
    {
        Any,

        OneCell
    }
}
