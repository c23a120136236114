/*
 * Takes all behaviour from Operations.Gradient; saved under class name "Button.Gradient".
 */
namespace Branorex.Business.Operations.Button
{
    public sealed class Gradient : Operations.Gradient { }
}
