/*
 * An empty sealed CSS.BorderStyle subclass that declares no members of its own.
 */
namespace Branorex.Business.Operations.RadioButton
{
    public sealed class BorderStyle : CSS.BorderStyle { }
}
