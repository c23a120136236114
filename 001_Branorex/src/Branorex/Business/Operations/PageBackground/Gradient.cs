/*
 * Empty sealed subclass of Operations.Gradient. Everything comes from the base.
 */
namespace Branorex.Business.Operations.PageBackground
{
    public sealed class Gradient : Operations.Gradient { }
}
