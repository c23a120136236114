using Branorex.Business.Operations;

namespace Branorex.Business.Operations.Block.Header.Colors
{
    /// <description> 
    /// This property controls colors of the text.
    /// </description>	
    /// <group> Identity </group>
    /// <title> Text Color Transparency </title>
    public sealed class TextColorTransparency : ColorTransparency
    {
    }
}
