using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands.Document
{
    /// <summary>
    /// Saves the site to its folder; a project never saved asks for one as SaveAs does.
    /// </summary>
    public sealed class Save : CommandBase
    {
        public Save()
        {
        }

        protected override void Execute()
        {
            Project project = Singleton<AppControllers>.Instance.Project;
            if (project.Folder == null)
            {
                new SaveAs().Execute();
                return;
            }
            project.Save(project.Folder);
        }
    }
}
