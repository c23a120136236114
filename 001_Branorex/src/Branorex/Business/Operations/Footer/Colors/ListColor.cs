/*
 * Adds nothing to ColorBase, so its Color defaults to the string #000000.
 */
namespace Branorex.Business.Operations.Footer.Colors
{
    public sealed class ListColor : ColorBase { }
}
