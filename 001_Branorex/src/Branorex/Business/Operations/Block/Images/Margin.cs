namespace Branorex.Business.Operations.Block.Images
{
    /// <description>
    /// This property controls the outer space of the image borders.
    /// </description>
    /// <group> Styles </group>
    /// <title> Margin </title>
    public sealed class Margin : Branorex.Business.Operations.Margin
    {
    }
}
