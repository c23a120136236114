using App.Delegates;
using Branorex.Business.Operations;
using Branorex.Business.Operations.WordPressPost;
using Branorex.Business.Operations.Framework.Extensibility;

namespace Branorex.Business.Operations.Block.Images
{
    /// <description>
    /// This property defines image style.
    /// </description>
    /// <group> Styles </group>
    /// <title> Border </title>
    [DependencyAttribute(
		typeof(BorderWeight), 
		DependencyType = DependencyType.Validation | DependencyType.Thumbnail)]
    
    public sealed class BorderStyle : Branorex.Business.Operations.CSS.BorderStyle
    {
    }
}
