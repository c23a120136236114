using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands
{
	/// <summary>
	/// Closes the main window, which ends the program.
	/// </summary>
	public sealed class Exit : CommandBase
	{
		public Exit()
		{
		}

		protected override bool RequireProject
		{
			get { return false; }
		}

		protected override void Execute()
		{
			Singleton<AppControllers>.Instance.MainForm.Form.Close();
		}
	}
}
