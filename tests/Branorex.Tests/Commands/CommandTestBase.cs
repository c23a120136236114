using Branorex.Business.Content;
using Branorex.Patterns;
using Branorex.Presentation.Commands;
using Branorex.Presentation.Controllers;

namespace Branorex.Tests.Commands
{
	/// <summary>Opens a fresh project with nothing selected, as Document.Create does.</summary>
	public abstract class CommandTestBase
	{
		protected CommandTestBase()
		{
			Singleton<AppControllers>.Instance.Project = null;
			Run("Document.Create");
		}

		protected static AppControllers Controllers
		{
			get { return Singleton<AppControllers>.Instance; }
		}

		protected static Site Site
		{
			get { return Controllers.Project.Site; }
		}

		/// <summary>Makes the command by name as the main window does and runs it.</summary>
		protected static CommandBase Run(string name, string value = null)
		{
			CommandBase command = CommandBase.CreateInstance(name);
			if (value != null)
			{
				((ListBase) command).SelectedValue = value;
			}
			command.Execute();
			return command;
		}
	}
}
