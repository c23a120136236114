/*
 * Runs the dev-tools test plugin while the shared template provider's selected template is
 * temporarily set to "Html", then restores the earlier selection.
 */
using Branorex.Business.Templates;
using Branorex.Patterns;
using Branorex.Presentation.Commands.DevTools;

namespace Branorex.Presentation.Commands.Debug
{
    public sealed class TestHtmlCms : CommandBase
    {
        public TestHtmlCms()
        {
        }

        protected override void Execute()
        {
            // The current choice is kept so the singleton, shared app-wide, gets its selection
            // back after the test.
            string s = Singleton<TemplateProvider>.Instance.SelectedTemplate;

            Singleton<TemplateProvider>.Instance.SelectedTemplate = "Html";

            var testPlugin = new TestPlugin();
            testPlugin.Init(null);
            testPlugin.Execute();

            Singleton<TemplateProvider>.Instance.SelectedTemplate = s;
        }
    }
}
