/*
 * Reuses Operations.CSS.BorderStyle unchanged and declares validation and thumbnail dependencies
 * on the sibling BorderWeight.
 */
using App.Delegates;
using Branorex.Collections;

namespace Branorex.Business.Operations.Footer.Images
{
    [Dependency(typeof (BorderWeight), DependencyType = DependencyType.Validation | DependencyType.Thumbnail)]
    public sealed class BorderStyle : Operations.CSS.BorderStyle
    {
    }
}
