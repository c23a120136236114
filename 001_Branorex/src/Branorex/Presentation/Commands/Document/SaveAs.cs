/*
 * Shows a save dialog that starts from the project's current file name, uses the project filter,
 * and adds the project extension to a name typed without one. On OK it saves the project to the
 * chosen path; on cancel it saves nothing. Save falls back to this command while the project has
 * no file name.
 */
using System.Windows.Forms;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands.Document
{
    /// <summary>
    /// Saves the project to a file chosen by the user.
    /// </summary>
    public sealed class SaveAs : CommandBase
    {
        public SaveAs()
        {
        }

        protected override void Execute()
        {
            Project project = Singleton<AppControllers>.Instance.Project;
            using (var dialog = new SaveFileDialog { Filter = Project.FileFilter, DefaultExt = Project.FileExtension, FileName = project.FileName })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    project.Save(dialog.FileName);
                }
            }
        }
    }
}
