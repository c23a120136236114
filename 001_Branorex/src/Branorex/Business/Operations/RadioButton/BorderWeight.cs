/*
 * A sealed CSS.BorderWeight subclass adding nothing to its inherited members.
 */
namespace Branorex.Business.Operations.RadioButton
{
    public sealed class BorderWeight : CSS.BorderWeight { }
}
