using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Branorex;
using Branorex.Business.Document.ThumbnailView;
using Branorex.Presentation.Commands;
using Branorex.Presentation.Commands.Content.Layout;
using Branorex.Presentation.Commands.Slider.Dialog;
using Branorex.Presentation.Controllers;

namespace Branorex.Ribbon
{
	/// <summary>
	/// Builds the command surface of the main window: one tab for each group of commands (the
	/// namespace under Branorex.Presentation.Commands), one button for each command, which runs the
	/// command made by its name, and one drop-down of its items for each list command, which runs it
	/// with the value chosen or typed. The attributes and items a command is given are read from
	/// Data/Content/RibbonCommands.xml.
	/// </summary>
	public class RibbonHost
	{
		private static readonly Size ThumbnailSize = new Size(48, 36);

		private static XmlDocument ribbonCommands;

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
			string relative = commandName.StartsWith(CommandBase.NamespacePrefix, StringComparison.Ordinal) ? commandName.Substring(CommandBase.NamespacePrefix.Length) : commandName;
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
					CommandBase command = Create(name);
					Control control = command is ListBase ? (Control) this.CreateList(name, (ListBase) command) : new Button { Text = name.Substring(name.LastIndexOf('.') + 1), AutoSize = true, Tag = name };
					if (control is Button)
						control.Click += (sender, e) => this.Run((string) ((Button) sender).Tag);
					this.states.Add(control, command);
					panel.Controls.Add(control);
				}
				page.Controls.Add(panel);
				this.tabs.TabPages.Add(page);
			}
			this.RefreshStates();
		}

		/// <summary>
		/// A drop-down of the command's items: choosing one runs the command with its value, as does
		/// Enter on a typed value or caption. A layout gallery shows each preset's thumbnail.
		/// </summary>
		private ComboBox CreateList(string name, ListBase command)
		{
			ComboBox list = new ComboBox { Text = name.Substring(name.LastIndexOf('.') + 1), Width = 170, Tag = name, DisplayMember = "Caption" };
			list.Items.AddRange(command.Items.Values.ToArray());
			list.SelectionChangeCommitted += (sender, e) => this.Pick(name, ((ListItem) list.SelectedItem).Value);
			list.KeyDown += (sender, e) =>
			{
				if (e.KeyCode != Keys.Enter)
					return;
				ListItem named = command.Items.Values.FirstOrDefault(item => item.Caption == list.Text);
				this.Pick(name, named != null ? named.Value : list.Text);
			};
			if (command is LayoutBase)
			{
				list.DrawMode = DrawMode.OwnerDrawFixed;
				list.ItemHeight = ThumbnailSize.Height + 4;
				// Each preset's thumbnail is drawn once and kept for the repaints of the list.
				var thumbnails = new Dictionary<ListItem, Bitmap>();
				list.Disposed += (sender, e) =>
				{
					foreach (Bitmap thumbnail in thumbnails.Values)
						thumbnail.Dispose();
				};
				list.DrawItem += (sender, e) =>
				{
					e.DrawBackground();
					if (e.Index < 0)
						return;
					ListItem item = (ListItem) list.Items[e.Index];
					Bitmap thumbnail;
					if (!thumbnails.TryGetValue(item, out thumbnail))
						thumbnails[item] = thumbnail = DrawThumbnail(item.Value, ThumbnailSize);
					e.Graphics.DrawImage(thumbnail, e.Bounds.X + 2, e.Bounds.Y + 2);
					TextRenderer.DrawText(e.Graphics, item.Caption, e.Font, new Point(e.Bounds.X + ThumbnailSize.Width + 6, e.Bounds.Y + 2), e.ForeColor);
				};
			}
			return list;
		}

		/// <summary>
		/// The thumbnail of a layout preset: the grid it gives a page.
		/// </summary>
		public static Bitmap DrawThumbnail(string preset, Size size)
		{
			XmlDocument document = new XmlDocument();
			document.LoadXml(preset);
			return new ThumbnailDocument().DrawLayout(LayoutBase.CreateGrid(document.DocumentElement), size);
		}

		/// <summary>
		/// Makes the command of that name with the attributes and items its tag in
		/// Data/Content/RibbonCommands.xml gives.
		/// </summary>
		private static CommandBase Create(string commandName)
		{
			CommandBase command = CommandBase.CreateInstance(commandName);
			if (ribbonCommands == null)
				ribbonCommands = AppControllers.Library.LoadXml(LoadOptions.CombinePath(new[] { "Data", "Content", "RibbonCommands.xml" })) ?? new XmlDocument();
			foreach (XmlElement tag in ribbonCommands.SelectNodes("/Commands/Command").Cast<XmlElement>().Where(tag => CommandBase.NamespacePrefix + tag.GetAttribute("Name") == commandName))
			{
				foreach (XmlAttribute attribute in tag.Attributes.Cast<XmlAttribute>().Where(attribute => attribute.Name != "Name"))
					command.Attributes[attribute.Name] = attribute.Value;
				foreach (XmlElement item in tag.SelectNodes("Item"))
					((ListBase) command).Items.Add(new ListItem(item.InnerXml, item.HasAttribute("Caption") ? item.GetAttribute("Caption") : null));
			}
			return command;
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
			this.Pick(commandName, null);
		}

		/// <summary>
		/// Runs the command with the value chosen from its list or typed in its field (none for a
		/// button).
		/// </summary>
		public void Pick(string commandName, string value)
		{
			try
			{
				CommandBase command = Create(commandName);
				if (command is DialogCommand)
					((DialogCommand) command).Value = value;
				else if (value != null)
					((ListBase) command).SelectedValue = value;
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
