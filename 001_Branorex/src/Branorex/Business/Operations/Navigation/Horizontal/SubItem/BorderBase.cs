/*
 * An unsealed CSS.BorderWeight subtype with no members, so other types may derive from it.
 */
namespace Branorex.Business.Operations.Navigation.Horizontal.SubItem
{
    public class BorderBase : CSS.BorderWeight { }
}
