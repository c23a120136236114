/*
 * Specializes HoveredTextColor for icons, keeping all of its behavior but replacing
 * MinTextLumValue and MaxTextLumValue with the fixed values 30 and 60.
 */
using App.Delegates;

using Branorex.Business.Operations.CSS;

namespace Branorex.Business.Operations.Navigation.Vertical.SubItem.Colors
{
    /// <summary>
    /// Four Dependency attributes, each of kind Thumbnail, name the types this color depends on.
    /// </summary>
    [Dependency(typeof (HoveredBackgroundColor), DependencyType = DependencyType.Thumbnail)]
    [Dependency(typeof (MenubarSize), DependencyType = DependencyType.Thumbnail)]
    [Dependency(typeof (BorderWeight), DependencyType = DependencyType.Thumbnail)]
    [Dependency(typeof (MenubarBackgroundColor), DependencyType = DependencyType.Thumbnail)]
    public sealed class HoveredIconColor : HoveredTextColor
    {
        public HoveredIconColor()
        {
        }

        protected override int MinTextLumValue
        {
            get { return 30; }
        }

        protected override int MaxTextLumValue
        {
            get { return 60; }
        }
    }
}
