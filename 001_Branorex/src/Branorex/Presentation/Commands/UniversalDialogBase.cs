using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Branorex.Patterns;
using Branorex.Presentation.Commands.Slider.Dialog;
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

		/// <summary>
		/// The panel's name: the "Dialog" attribute that the panel chosen in the preview gives,
		/// else (as when the command runs from the ribbon) the dialog that
		/// Data/Content/PanelCommands.xml ties to this command.
		/// </summary>
		public string DialogName
		{
			get
			{
				string name;
				if (this.Attributes.TryGetValue("Dialog", out name))
					return name;
				XmlDocument panels = AppControllers.Library.LoadXml(LoadOptions.CombinePath(new[] { "Data", "Content", "PanelCommands.xml" })) ?? new XmlDocument();
				XmlNode tag = panels.SelectSingleNode("/Commands/*[@Command='" + this.GetType().FullName.Substring(NamespacePrefix.Length) + "']");
				return tag != null ? tag.Name : null;
			}
		}

		/// <summary>
		/// The dialog commands (made by their type names) in this command's namespace and below it:
		/// the fields of its panel. The panel that the general command shows has none.
		/// </summary>
		private IEnumerable<string> FieldNames
		{
			get
			{
				string group = this.GetType().Namespace + ".";
				if (group == NamespacePrefix)
					return Enumerable.Empty<string>();
				return typeof(DialogCommand).Assembly.GetTypes().Where(type => !type.IsAbstract && typeof(DialogCommand).IsAssignableFrom(type))
					.Select(type => type.FullName).Where(name => name.StartsWith(group, StringComparison.Ordinal)).OrderBy(name => name, StringComparer.Ordinal).ToList();
			}
		}

		/// <summary>
		/// Shows the panel of this command's dialog with its fields; the preview's panel choice
		/// forgets the panel it recorded.
		/// </summary>
		protected override void Execute()
		{
			var panel = Singleton<AppControllers>.Instance.MainForm.PreviewControl.SearchUniversalPanel;
			panel.DialogName = this.DialogName;
			panel.ShowFields(this.FieldNames);
			panel.Visible = true;
			Singleton<AppControllers>.Instance.MainForm.PreviewControl.Browser.PanelsHelper.ForgetDialog();
			this.Update();
		}

		/// <summary>
		/// Refreshes the panel: enabled as the command is, its fields read again.
		/// </summary>
		public void Update()
		{
			this.RefreshState();
			var panel = Singleton<AppControllers>.Instance.MainForm.PreviewControl.SearchUniversalPanel;
			panel.Enabled = this.Enabled;
			panel.RefreshFields();
		}
	}
}
