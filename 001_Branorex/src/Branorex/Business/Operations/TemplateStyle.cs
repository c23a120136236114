/*
 * An empty sealed Operation subclass whose members come entirely from Operation.
 */
namespace Branorex.Business.Operations
{
    public sealed class TemplateStyle : Operation { }
}
