using System.IO;
using Branorex.Business.Templates;
using Branorex.Export;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands.DevTools
{
	/// <summary>
	/// Exports the open project for testing under the selected template, as DebugExport does, into
	/// the test folder beside the project file (in the temporary folder while it is not saved): the
	/// template's files, the site's content and the composed pages in one folder.
	/// </summary>
	public sealed class TestPlugin : CommandBase
	{
		public TestPlugin()
		{
		}

		protected override void Execute()
		{
			Project project = Singleton<AppControllers>.Instance.Project;
			var settings = new ExportSettings(Path.GetFileNameWithoutExtension(project.FileName ?? "Branorex"), Singleton<TemplateProvider>.Instance.SelectedTemplate, ExportMode.Test);
			DebugExport.Export(settings, Singleton<AppControllers>.Instance.EditorController.ActiveItem);
		}
	}
}
