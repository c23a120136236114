/*
 * Empty sealed subclass of ColorBase. It has no members of its own.
 */
namespace Branorex.Business.Operations.PageBackground.Colors
{
    public sealed class VisitedLinkColor : ColorBase { }
}
