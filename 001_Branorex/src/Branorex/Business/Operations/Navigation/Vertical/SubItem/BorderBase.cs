/*
 * Unsealed subclass of CSS.BorderWeight with no members, open for further derivation.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.SubItem
{
    public class BorderBase : CSS.BorderWeight { }
}
