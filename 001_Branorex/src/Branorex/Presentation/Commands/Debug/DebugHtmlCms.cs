/*
 * Runs the debug export with the shared template provider switched to the Html template, then
 * restores the template that was selected before.
 */
namespace Branorex.Presentation.Commands.Debug
{
  using Branorex.Business.Templates;
  using Branorex.Patterns;
  using Branorex.Presentation.Commands.DevTools;

  public sealed class DebugHtmlCms : CommandBase
  {
    #region Orverrides

    protected override void Execute()
    {
      string template = Singleton<TemplateProvider>.Instance.SelectedTemplate;
      Singleton<TemplateProvider>.Instance.SelectedTemplate = "Html";

      new DebugExport().Execute();

      // The earlier template is restored only when the export returns normally.
      Singleton<TemplateProvider>.Instance.SelectedTemplate = template;
    }

    #endregion Orverrides
  }
}
