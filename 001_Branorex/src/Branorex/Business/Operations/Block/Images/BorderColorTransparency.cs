namespace Branorex.Business.Operations.Block.Images
{
    /// <description>
    /// This property controls transparency of border color in individual image.
    /// </description>
    /// <group> Styles </group>
    /// <title> Transparency </title>
    public sealed class BorderColorTransparency : ColorTransparency
    {
    }
}
