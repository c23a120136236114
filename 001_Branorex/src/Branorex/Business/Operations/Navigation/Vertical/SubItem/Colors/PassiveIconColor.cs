/*
 * Specializes PassiveTextColor for icons, keeping its behavior but fixing MinTextLumValue at 30
 * and MaxTextLumValue at 60, the same bounds HoveredIconColor uses.
 */
using App.Delegates;

using Branorex.Business.Operations.CSS;

namespace Branorex.Business.Operations.Navigation.Vertical.SubItem.Colors
{
    /// <summary>
    /// Three Thumbnail dependencies; unlike HoveredIconColor, none is on HoveredBackgroundColor.
    /// </summary>
    [Dependency(typeof (BorderWeight), DependencyType = DependencyType.Thumbnail)]
    [Dependency(typeof (MenubarSize), DependencyType = DependencyType.Thumbnail)]
    [Dependency(typeof (MenubarBackgroundColor), DependencyType = DependencyType.Thumbnail)]
    public sealed class PassiveIconColor : PassiveTextColor
    {
        public PassiveIconColor()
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
