using App.Dialogs;

namespace Branorex.Presentation.Controllers
{
	/// <summary>
	/// The controllers of the running program, reached through Singleton&lt;AppControllers&gt;.
	/// </summary>
	public class AppControllers
	{
		public IMainWindow MainForm { get; set; }
	}
}
