/*
 * Derives from the Controls Radius class. The fully qualified base name is needed because this
 * class has the same name.
 */
namespace Branorex.Business.Operations.Input
{
    public sealed class Radius : Branorex.Business.Operations.Controls.Radius
    {
    }
}
