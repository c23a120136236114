using Branorex.Business.Operations;

namespace Branorex.Business.Operations.Block.Images
{
    /// <description>
    /// This property defines color of the image border.
    /// </description>
    /// <group> Styles </group>
    /// <title> Border Color </title>
    public sealed class BorderColor : Branorex.Business.Operations.CSS.BorderColor
    {
    }
}
