/*
 * A sealed setting type that declares nothing beyond what Operation provides.
 */
namespace Branorex.Business.Operations.Controls
{
    public sealed class ControlsHelper : Operation { }
}
