/*
 * Sealed subclass of Operations.Margin with no members of its own. Everything comes from the base.
 */
namespace Branorex.Business.Operations.Navigation.Horizontal
{
    public sealed class TopMargin : Operations.Margin { }
}
