/*
 * Shows a file dialog filtered to project files and makes the project read from the chosen file
 * current. If the dialog is cancelled, nothing is opened.
 */
using System.Windows.Forms;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands.Document
{
    /// <summary>
    /// Opens the project file chosen by the user.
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
            // The using block disposes the dialog after it closes, whichever way it was closed.
            using (var dialog = new OpenFileDialog { Filter = Project.FileFilter })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    Project.Open(dialog.FileName).MakeCurrent();
                }
            }
        }
    }
}
