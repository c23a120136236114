/*
 * A sealed Operations.Padding subclass with no members of its own.
 */
namespace Branorex.Business.Operations.Sheet
{
    public sealed class Padding : Operations.Padding { }
}
