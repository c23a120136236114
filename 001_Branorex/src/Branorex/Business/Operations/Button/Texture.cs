/*
 * Takes all behaviour from Operations.Texture; saved under class name "Button.Texture".
 */
namespace Branorex.Business.Operations.Button
{
    public sealed class Texture : Operations.Texture { }
}
