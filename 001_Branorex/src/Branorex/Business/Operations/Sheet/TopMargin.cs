/*
 * A sealed Operations.Margin subclass with no members; all behavior is inherited.
 */
namespace Branorex.Business.Operations.Sheet
{
    public sealed class TopMargin : Operations.Margin { }
}
