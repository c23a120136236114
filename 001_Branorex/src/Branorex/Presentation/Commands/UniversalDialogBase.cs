using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands
{
	/// <summary>
	/// Opens the universal side panel named by the "Dialog" attribute and keeps it up to date.
	/// </summary>
	public abstract class UniversalDialogBase : CommandBase
	{
		protected override bool RequireProject
		{
			get { return false; }
		}

		public string DialogName
		{
			get
			{
				string name;
				return this.Attributes.TryGetValue("Dialog", out name) ? name : null;
			}
		}

		/// <summary>
		/// Shows the panel of this command's dialog.
		/// </summary>
		protected override void Execute()
		{
			var panel = Singleton<AppControllers>.Instance.MainForm.PreviewControl.SearchUniversalPanel;
			panel.DialogName = this.DialogName;
			panel.Visible = true;
			this.Update();
		}

		/// <summary>
		/// Refreshes the panel: enabled as the command is.
		/// </summary>
		public void Update()
		{
			this.RefreshState();
			var panel = Singleton<AppControllers>.Instance.MainForm.PreviewControl.SearchUniversalPanel;
			panel.Enabled = this.Enabled;
		}
	}
}
