/*
 * Declares a sealed subclass of Controls.SizeType without overrides, so every behaviour comes from
 * the base.
 */
namespace Branorex.Business.Operations.Input
{
    public sealed class WidthType : Branorex.Business.Operations.Controls.SizeType
    {
    }
}
