using System.Diagnostics;

namespace Branorex.Presentation.Commands.Browsers
{
    /// <summary>
    /// Opens an address or file in the system's default browser.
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
                Process.Start(url);
            }
        }
    }
}
