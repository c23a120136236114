using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Branorex.Patterns;
using Branorex.Presentation.Commands;
using Branorex.Presentation.Commands.Slider.Dialog;
using Branorex.Presentation.Controllers;
using Branorex.Presentation.Controls.SplitControls;
using Branorex.Presentation.Controls.UniversalDialogControls;
using Branorex.Ribbon;

namespace Branorex.Presentation.Controls
{
	/// <summary>
	/// The side column beside the preview that shows the panel of the element picked in the
	/// preview. DialogName is the panel it shows; SupressChanges holds it while set. Below the name
	/// stand the panel's fields.
	/// </summary>
	public class ArtPreviewPanel : Panel, IPreviewColumn
	{
		private readonly Label title = new Label { Dock = DockStyle.Top };
		private readonly FlowLayoutPanel fields = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };

		/// <summary>
		/// The value each field showed when last read from or written to its command.
		/// </summary>
		private readonly Dictionary<UDValuedControl, string> shownValues = new Dictionary<UDValuedControl, string>();
		private bool collapsed;
		private int expandedWidth;

		public ArtPreviewPanel()
		{
			this.Width = 260;
			this.Controls.Add(this.fields);
			this.Controls.Add(this.title);
		}

		/// <summary>
		/// The fields shown, one for each dialog command, in order.
		/// </summary>
		public IEnumerable<UDValuedControl> Fields
		{
			get { return this.shownValues.Keys; }
		}

		/// <summary>
		/// Shows one field for each of the dialog commands named (a dial for an angle, else a text
		/// box), under the name of its group; RefreshFields reads their values. A field the user
		/// changes runs its command with the new value, as the ribbon runs a command.
		/// </summary>
		public void ShowFields(IEnumerable<string> commandNames)
		{
			this.fields.Controls.Clear();
			this.shownValues.Clear();
			string group = null;
			foreach (string name in commandNames)
			{
				string commandGroup = RibbonHost.GroupOf(name);
				if (commandGroup != group)
				{
					group = commandGroup;
					this.fields.Controls.Add(new Label { Text = group.Substring(group.LastIndexOf('.') + 1), AutoSize = true, Margin = new Padding(3, 8, 3, 0) });
				}
				UDValuedControl field = name.EndsWith("Angle", StringComparison.Ordinal) ? (UDValuedControl) new UDAngleBox() : new UDTextBox { Wide = true, ControlsDirection = DialogControlsDirection.Horizontal };
				// A dial's control is scaled down to a sliver when made; it needs the dial's height.
				field.Size = new System.Drawing.Size(this.Width - 20, Math.Max(field.Height, 30));
				field.Caption = name.Substring(name.LastIndexOf('.') + 1);
				string commandName = name;
				EventHandler apply = (sender, e) =>
				{
					if (field.Value == this.shownValues[field])
						return;
					this.shownValues[field] = field.Value;
					Singleton<AppControllers>.Instance.MainForm.RibbonController.Pick(commandName, field.Value);
				};
				if (field is UDAngleBox)
					field.Preview += apply;
				else
					field.ValueChanged += apply;
				field.Tag = name;
				this.shownValues.Add(field, null);
				this.fields.Controls.Add(field);
			}
		}

		/// <summary>
		/// Reads each field's value from its command, enabled as the command is.
		/// </summary>
		public void RefreshFields()
		{
			foreach (UDValuedControl field in this.shownValues.Keys.ToList())
			{
				var command = (DialogCommand) CommandBase.CreateInstance((string) field.Tag);
				command.RefreshState();
				field.LockValueChanged = true;
				field.Value = command.Value ?? string.Empty;
				field.LockValueChanged = false;
				field.Enabled = command.Enabled;
				this.shownValues[field] = field.Value;
			}
		}

		/// <summary>
		/// The panel shown, named at the column's top.
		/// </summary>
		public string DialogName
		{
			get { return this.title.Text.Length > 0 ? this.title.Text : null; }
			set { this.title.Text = value; }
		}

		public bool SupressChanges { get; set; }

		/// <summary>
		/// A collapsed column keeps its width for when it opens again.
		/// </summary>
		public bool Collapsed
		{
			get { return this.collapsed; }
			set
			{
				if (this.collapsed == value)
					return;
				this.collapsed = value;
				if (value)
				{
					this.expandedWidth = this.Width;
					this.Width = 0;
				}
				else
				{
					this.Width = this.expandedWidth;
				}
			}
		}

		public event EventHandler<VisibilityChangedEventArgs> VisibilityChanged;

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			if (this.VisibilityChanged != null)
				this.VisibilityChanged(this, new VisibilityChangedEventArgs(this.Visible));
		}
	}
}
