using System;
using System.Drawing;
using System.Windows.Forms;
using App.Dialogs;
using Branorex.Browser;
using Branorex.Browser.EventArguments;
using Branorex.Business.Content;
using Branorex.Business.Content.Syncronization;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;
using Branorex.Presentation.Controls;
using Branorex.Ribbon;

namespace Branorex.Presentation.MainWindow
{
	/// <summary>
	/// The main window: the command surface on top, the preview in the middle, the status bar below.
	/// </summary>
	public class MainForm : Form, IMainWindow
	{
		private readonly StatusStrip statusStrip = new StatusStrip();

		private readonly ToolStripStatusLabel statusLabel = new ToolStripStatusLabel { Spring = true, TextAlign = ContentAlignment.MiddleLeft };

		private readonly ToolStripButton publishButton = new ToolStripButton(CoreCommandType.Publish.ToString()) { Enabled = false };

		public MainForm()
		{
			this.Text = "Branorex";
			this.ClientSize = new Size(1024, 700);
			this.StartPosition = FormStartPosition.CenterScreen;

			this.PreviewControl = new ArtPreview { Dock = DockStyle.Fill };
			this.RibbonController = new RibbonHost(this.SetStatus);
			this.RibbonController.CommandRun += (sender, e) => this.RefreshPreview();
			this.PreviewControl.Browser.SelectionChanged += (sender, e) => this.RibbonController.RefreshStates();
			this.PreviewControl.Browser.Navigating += (sender, e) => this.OpenPage(e);
			this.statusStrip.Items.Add(this.statusLabel);
			this.publishButton.Click += (sender, e) => this.Publish();
			this.statusStrip.Items.Add(this.publishButton);

			this.Controls.Add(this.PreviewControl);
			this.Controls.Add(this.RibbonController.Control);
			this.Controls.Add(this.statusStrip);
			this.SetStatus("Ready");
		}

		public Form Form
		{
			get { return this; }
		}

		public ArtPreview PreviewControl { get; private set; }

		public BranorexBrowser PreviewBrowser
		{
			get { return this.PreviewControl.Browser; }
		}

		public FileDialogExtender FileDialogExtender { get; set; }

		public IWin32Window ModalControl
		{
			get { return this; }
		}

		public RibbonHost RibbonController { get; private set; }

		public string Status
		{
			get { return this.statusLabel.Text; }
		}

		public void SetStatus(string status)
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new Action<string>(this.SetStatus), status);
				return;
			}
			this.statusLabel.Text = status;
		}

		public void RefreshRibbon()
		{
			this.RibbonController.Refresh();
		}

		/// <summary>
		/// Shows the open project in the preview, and the side panel's fields, as they are now.
		/// </summary>
		public void RefreshPreview()
		{
			if (this.IsDisposed)
				return;
			AppControllers controllers = Singleton<AppControllers>.Instance;
			this.publishButton.Enabled = controllers.Project != null;
			this.PreviewControl.ShowProject(controllers.Project, controllers.EditorController.ActiveItem);
			this.PreviewControl.SearchUniversalPanel.RefreshFields();
		}

		/// <summary>
		/// A click on the link of a page of the open site opens that page in the editor, in place of
		/// the preview going to the link's address.
		/// </summary>
		private void OpenPage(BrowserNavigatingEventArgs e)
		{
			Page page = this.PreviewControl.FindPage(e.Url);
			if (page == null)
				return;
			e.Cancel = true;
			Singleton<AppControllers>.Instance.EditorController.ActiveItem = page;
			this.RefreshPreview();
			this.RibbonController.RefreshStates();
		}

		/// <summary>
		/// The system command Publish: synchronizes the open site with the publishing server,
		/// asking the user about each conflict.
		/// </summary>
		public void Publish()
		{
			Project project = Singleton<AppControllers>.Instance.Project;
			if (project == null)
				return;
			var synchronization = new ContentSyncController(project.Site);
			synchronization.ResolveConflict += (sender, e) =>
			{
				DialogResult answer = MessageBox.Show(this, e.DialogText + "\n\nYes: take the server's, No: keep yours.", e.DialogCaption, MessageBoxButtons.YesNoCancel);
				e.UseServer = answer == DialogResult.Yes;
				e.Cancel = answer == DialogResult.Cancel;
			};
			try
			{
				this.SetStatus(synchronization.Synchronize() ? "Published" : "Publishing cancelled");
			}
			catch (Exception exception)
			{
				this.SetStatus("Publish: " + exception.Message);
			}
			this.RefreshPreview();
		}
	}
}
