/*
 * Unsealed Operation subclass with no members, so other types may derive from it.
 */
namespace Branorex.Business.Operations.Navigation.Vertical
{
    public class ItemBaseBuilder : Operation { }
}
