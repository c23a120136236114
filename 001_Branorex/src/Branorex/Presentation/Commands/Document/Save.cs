using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands.Document
{
    /// <summary>
    /// Saves the project to its file; a project never saved asks for one as SaveAs does.
    /// </summary>
    public sealed class Save : CommandBase
    {
        public Save()
        {
        }

        protected override void Execute()
        {
            Project project = Singleton<AppControllers>.Instance.Project;
            if (project.FileName == null)
            {
                new SaveAs().Execute();
                return;
            }
            project.Save(project.FileName);
        }
    }
}
