using System.Windows.Forms;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands.Document
{
    /// <summary>
    /// Opens the site saved in a folder chosen by the user.
    /// </summary>
    public sealed class Open : CommandBase
    {
        public Open()
        {
        }

        protected override bool RequireProject
        {
            get { return false; }
        }

        protected override void Execute()
        {
            using (var dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    Singleton<AppControllers>.Instance.Project = Project.Open(dialog.SelectedPath);
                    Singleton<AppControllers>.Instance.EditorController.ActiveItem = null;
                }
            }
        }
    }
}
