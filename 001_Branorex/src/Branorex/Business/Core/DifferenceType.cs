/*
 * Lists the kinds of difference: NotFound, New, DifferentValue and DifferentParent.
 */
namespace Branorex.Business.Core
{
    public enum DifferenceType
    {
        NotFound,
        New,
        DifferentValue,
        DifferentParent
    }
}
