/*
 * Makes the block-positions list command take its sidebar name from SidebarUtility.
 */
#region Using

using Branorex.Business.BlockModels;
using Branorex.Patterns;
using Branorex.Presentation.Controls;

#endregion

namespace Branorex.Presentation.Commands.Content
{
    public sealed class VmenuPositions : BlockPositionsList
    {
        #region ICommand Members

        protected override string GetSidebarName()
        {
            // The lookup runs on every call, so the list uses whatever sidebar SidebarUtility
            // reports at that moment.
            return SidebarUtility.GetSidebar();
        }

        #endregion
    }
}
