using Branorex.Business.Operations;

namespace Branorex.Business.Operations.Block.Images
{
    /// <group> Styles </group>
    /// <title> Border Weight </title>
    public sealed class BorderWeight : Branorex.Business.Operations.CSS.BorderWeight
    {
    }
}
