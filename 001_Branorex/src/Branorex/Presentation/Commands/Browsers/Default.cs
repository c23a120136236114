using System.ComponentModel;
using System.Diagnostics;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands.Browsers
{
    /// <summary>
    /// Opens an address or file in the system's default browser; where the system has none, the
    /// status bar says so.
    /// </summary>
    public sealed class Default : CommandBase
    {
        public Default()
        {
        }

        protected override bool RequireProject
        {
            get { return false; }
        }

        public void Execute(string url)
        {
            if (!string.IsNullOrEmpty(url))
            {
                try
                {
                    Process.Start(url);
                }
                catch (Win32Exception exception)
                {
                    var mainForm = Singleton<AppControllers>.Instance.MainForm;
                    if (mainForm != null)
                    {
                        mainForm.SetStatus(url + ": " + exception.Message);
                    }
                }
            }
        }
    }
}
