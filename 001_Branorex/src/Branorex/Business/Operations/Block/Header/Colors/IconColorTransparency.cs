#pragma warning disable 1591

namespace Branorex.Business.Operations.Block.Header.Colors
{
    /// <description> 
    /// This property controls color of the icons near headline and/or bottom text.
    /// </description>	
    /// <group> Identity </group>
    /// <title> Icon Color Transparency </title>
    public sealed class IconColorTransparency : ColorTransparency
    {

    }
}
