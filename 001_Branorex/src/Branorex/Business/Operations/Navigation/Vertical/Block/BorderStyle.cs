/*
 * Sealed vertical-navigation block border style that inherits Block.BorderStyle and adds no
 * members.
 */
using Branorex.Drawing;

namespace Branorex.Business.Operations.Navigation.Vertical.Block
{
    public sealed class BorderStyle : Branorex.Business.Operations.Block.BorderStyle
    {
    }
}
