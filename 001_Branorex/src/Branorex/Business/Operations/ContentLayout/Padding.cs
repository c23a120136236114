/*
 * A sealed padding setting that declares nothing beyond Operations.Padding.
 */
namespace Branorex.Business.Operations.ContentLayout
{
    public sealed class Padding : Operations.Padding { }
}
