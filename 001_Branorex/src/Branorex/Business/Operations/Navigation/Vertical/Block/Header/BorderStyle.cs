/*
 * Sealed vertical-navigation block header border style that inherits Block.Header.BorderStyle and
 * adds no members.
 */
using Branorex.Drawing;

namespace Branorex.Business.Operations.Navigation.Vertical.Block.Header
{
    public sealed class BorderStyle : Branorex.Business.Operations.Block.Header.BorderStyle
    {
    }
}
