/*
 * A sealed Operations.Gradient subclass with no members; all behavior is inherited.
 */
namespace Branorex.Business.Operations.RadioButton
{
    public sealed class Gradient : Operations.Gradient { }
}
