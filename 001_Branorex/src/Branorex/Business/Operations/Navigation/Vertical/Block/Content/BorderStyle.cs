/*
 * Sealed vertical-navigation block content border style that inherits Block.Content.BorderStyle
 * and adds no members.
 */
using Branorex.Drawing;

namespace Branorex.Business.Operations.Navigation.Vertical.Block.Content
{
    public sealed class BorderStyle : Branorex.Business.Operations.Block.Content.BorderStyle
    {
    }
}
