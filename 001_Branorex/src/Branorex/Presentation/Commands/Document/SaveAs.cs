using System.Windows.Forms;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands.Document
{
    /// <summary>
    /// Saves the site to a folder chosen by the user.
    /// </summary>
    public sealed class SaveAs : CommandBase
    {
        public SaveAs()
        {
        }

        protected override void Execute()
        {
            using (var dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    Singleton<AppControllers>.Instance.Project.Save(dialog.SelectedPath);
                }
            }
        }
    }
}
