/*
 * Declares nothing beyond its base Operation and cannot be derived from.
 */
namespace Branorex.Business.Operations.Navigation.Horizontal
{
    public sealed class Suggest : Operation { }
}
