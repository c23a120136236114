using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Branorex.Presentation.Commands;

namespace ns64
{
	/// <summary>
	/// Builds the command surface of the main window: one tab for each group of commands (the
	/// namespace under Branorex.Presentation.Commands), one button for each command, which runs the
	/// command made by its name.
	/// </summary>
	public class RibbonHost
	{
		private const string NamespacePrefix = "Branorex.Presentation.Commands.";

		private readonly TabControl tabs = new TabControl { Dock = DockStyle.Top, Height = 96 };

		/// <summary>
		/// One command of each button, made once, that tells whether the button is enabled.
		/// </summary>
		private readonly Dictionary<Control, CommandBase> states = new Dictionary<Control, CommandBase>();

		public RibbonHost(Action<string> setStatus)
		{
			this.SetStatus = setStatus;
			this.Refresh();
		}

		public Control Control
		{
			get { return this.tabs; }
		}

		public Action<string> SetStatus { get; private set; }

		/// <summary>
		/// Raised after a command ran, with the buttons' states refreshed.
		/// </summary>
		public event EventHandler CommandRun;

		/// <summary>
		/// The full names of the commands the program can make by name: the activator's table.
		/// </summary>
		public static IEnumerable<string> CommandNames()
		{
			return FastCommandActivator.CommandNames.OrderBy(name => name, StringComparer.Ordinal);
		}

		public static string GroupOf(string commandName)
		{
			string relative = commandName.StartsWith(NamespacePrefix, StringComparison.Ordinal) ? commandName.Substring(NamespacePrefix.Length) : commandName;
			int dot = relative.LastIndexOf('.');
			return dot < 0 ? "Commands" : relative.Substring(0, dot);
		}

		public void Refresh()
		{
			this.tabs.TabPages.Clear();
			this.states.Clear();
			foreach (IGrouping<string, string> group in CommandNames().GroupBy(GroupOf))
			{
				TabPage page = new TabPage(group.Key);
				FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
				foreach (string name in group)
				{
					Button button = new Button { Text = name.Substring(name.LastIndexOf('.') + 1), AutoSize = true, Tag = name };
					button.Click += (sender, e) => this.Run((string) ((Button) sender).Tag);
					this.states.Add(button, CommandBase.CreateInstance(name));
					panel.Controls.Add(button);
				}
				page.Controls.Add(panel);
				this.tabs.TabPages.Add(page);
			}
			this.RefreshStates();
		}

		/// <summary>
		/// Enables each button as its command says.
		/// </summary>
		public void RefreshStates()
		{
			foreach (KeyValuePair<Control, CommandBase> state in this.states)
			{
				state.Value.RefreshState();
				state.Key.Enabled = state.Value.Enabled;
			}
		}

		public void Run(string commandName)
		{
			try
			{
				CommandBase command = CommandBase.CreateInstance(commandName);
				command.Execute();
				this.SetStatus(command.Enabled ? commandName : commandName + " is not available now");
				this.RefreshStates();
				if (this.CommandRun != null)
					this.CommandRun(this, EventArgs.Empty);
			}
			catch (Exception exception)
			{
				this.SetStatus(commandName + ": " + exception.Message);
			}
		}
	}
}
