using Branorex.Business.Content;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands.Document
{
    /// <summary>
    /// Opens a new project with an empty site.
    /// </summary>
    public sealed class Create : CommandBase
    {
        public Create()
        {
        }

        protected override bool RequireProject
        {
            get { return false; }
        }

        protected override void Execute()
        {
            new Project(new Site(), null).MakeCurrent();
        }
    }
}
