/*
 * A sealed Operations.Margin subclass with no members, behaving like its base.
 */
namespace Branorex.Business.Operations.TestRunner.Sheet
{
    public sealed class TopMargin : Operations.Margin { }
}
