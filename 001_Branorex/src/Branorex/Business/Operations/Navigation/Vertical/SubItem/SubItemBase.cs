/*
 * Unsealed Operation subclass with an empty body that other types may extend.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.SubItem
{
    public class SubItemBase : Operation { }
}
