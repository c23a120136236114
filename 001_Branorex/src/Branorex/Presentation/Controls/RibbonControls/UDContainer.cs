/*
 * A sealed ArtControl implementing IRibbonContainer, whose empty constructor adds no behaviour.
 */
using System.Windows.Forms;
using Branorex.Presentation.RibbonControls;

namespace Branorex.Presentation.Controls.RibbonControls
{
    public sealed class UDContainer : ArtControl, IRibbonContainer
    {
        public UDContainer()
        {
        }
    }
}
