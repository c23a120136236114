using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Business.BlockModels
{
    public static class SidebarUtility
    {
        /// <summary>
        /// The name of the open site's first sidebar; null without a project or sidebar.
        /// </summary>
        public static string GetSidebar()
        {
            Project project = Singleton<AppControllers>.Instance.Project;
            return project != null && project.Site.Sidebars.Count > 0 ? project.Site.Sidebars[0].Name : null;
        }
    }
}
