/*
 * Empty sealed subclass of the CSS BorderStyle, adding no members.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.SubItem.Menubar
{
    /// <summary>
    /// The base is fully qualified because this class has the same name.
    /// </summary>
    public sealed class BorderStyle : Branorex.Business.Operations.CSS.BorderStyle
    {
        public BorderStyle()
        {
        }
    }
}
