/*
 * Declares TextBlockColor as a sealed ColorBase with no members of its own; its attribute records
 * a validation-type dependency on the Layout operation.
 */
using App.Delegates;
using Branorex.Business.Operations.Header.Text;

namespace Branorex.Business.Operations.Header.TextBlock.Colors
{
    [Dependency(typeof(Text.Layout), DependencyType = DependencyType.Validation)]
    public sealed class TextBlockColor : ColorBase
    {
        public TextBlockColor()
        {
        }
    }
}
