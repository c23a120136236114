/*
 * Declares a sealed Tables operation inheriting CSS.BorderColor with no added members.
 */
using Branorex.Business.Operations.CSS;

namespace Branorex.Business.Operations.Tables
{
    public sealed class BorderColor : CSS.BorderColor
    {
        public BorderColor()
        {
        }
    }
}
