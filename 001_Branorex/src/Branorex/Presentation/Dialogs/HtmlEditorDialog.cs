using System;
using System.Linq;
using System.Windows.Forms;
using Branorex.Presentation.Commands;
using Branorex.Presentation.Controls;
using Branorex.Presentation.Controls.ContentEditor.HtmlEditor;
using Branorex.Web.Parsers;

namespace Branorex.Presentation.Dialogs
{
    /// <summary>
    /// Edits a piece of HTML as text. On OK, Html holds the edited text normalised by
    /// HtmlConverter.NormalizeHtml. While the dialog is open its editor is the one the clipboard
    /// and insert commands act on.
    /// </summary>
    public sealed class HtmlEditorDialog : ArtDialogForm
    {
        /// <summary>
        /// The commands that act on the editor while the dialog is open: one button each. They are
        /// made once, as they stay subscribed to the dialog's static events.
        /// </summary>
        private static readonly string[] EditorCommandNames = { "Content.Clipboard.Html.Cut", "Content.Clipboard.Html.Copy", "Content.Clipboard.Html.Paste", "Content.Controls.InsertInput", "Content.Controls.InsertButton", "Content.Controls.InsertCheckbox", "Content.Controls.InsertRadiobutton", "Content.Controls.InsertSearch" };

        private static readonly CommandBase[] EditorCommands = EditorCommandNames.Select(CommandBase.CreateInstance).ToArray();

        private readonly ArtEditViewControl editor;
        private readonly ArtButton okButton;
        private readonly ArtButton cancelButton;
        private readonly ToolStrip commands;

        public static event EventHandler HtmlEditorDialogShowing;
        public static event EventHandler HtmlEditorDialogClosed;

        public event EventHandler SelectionChanged;

        public HtmlEditorDialog(string html)
        {
            this.method_0();
            this.editor = new ArtEditViewControl { Dock = DockStyle.Fill, Name = "editor" };
            this.editor.Text = html ?? string.Empty;
            this.editor.SelectionChanged += delegate
            {
                if (this.SelectionChanged != null)
                    this.SelectionChanged(this, EventArgs.Empty);
                this.RefreshCommands();
            };
            this.okButton = new ArtButton { Name = "okButton", Text = ResourceStrings.GetString("OK"), DialogResult = DialogResult.OK, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            this.cancelButton = new ArtButton { Text = ResourceStrings.GetString("Cancel"), DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            this.okButton.SetBounds(buttons.Width - 170, 6, 75, 23);
            this.cancelButton.SetBounds(buttons.Width - 85, 6, 75, 23);
            buttons.Controls.Add(this.okButton);
            buttons.Controls.Add(this.cancelButton);
            this.commands = new ToolStrip { Name = "commands", Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            for (int i = 0; i < EditorCommands.Length; i++)
            {
                CommandBase command = EditorCommands[i];
                var item = new ToolStripButton(command.GetType().Name) { Name = EditorCommandNames[i], Tag = command };
                item.Click += delegate { command.Execute(); this.RefreshCommands(); this.editor.Focus(); };
                this.commands.Items.Add(item);
            }
            this.Controls.Add(this.editor);
            this.Controls.Add(this.commands);
            this.Controls.Add(buttons);
            this.okButton.Click += delegate { this.Close(); };
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Text = ResourceStrings.GetString("Dialog_HtmlEditor_Title");
            this.AllowResizing = true;
            this.method_3(false);
            this.Html = this.editor.Text;
        }

        public ArtEditViewControl Editor
        {
            get { return this.editor; }
        }

        /// <summary>
        /// The HTML given, or after OK the edited HTML as NormalizeHtml writes it.
        /// </summary>
        public string Html { get; private set; }

        /// <summary>
        /// Enables each command's button as the command says for the editor's selection.
        /// </summary>
        private void RefreshCommands()
        {
            foreach (ToolStripItem item in this.commands.Items)
            {
                ((CommandBase) item.Tag).RefreshState();
                item.Enabled = ((CommandBase) item.Tag).Enabled;
            }
        }

        protected override void OnShown(EventArgs e)
        {
            ArtEditViewControl.Active = this.editor;
            base.OnShown(e);
            if (HtmlEditorDialogShowing != null)
                HtmlEditorDialogShowing(this, EventArgs.Empty);
            this.RefreshCommands();
            this.editor.Focus();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
                this.Html = HtmlConverter.NormalizeHtml(this.editor.Text);
            if (ArtEditViewControl.Active == this.editor)
                ArtEditViewControl.Active = null;
            base.OnFormClosed(e);
            if (HtmlEditorDialogClosed != null)
                HtmlEditorDialogClosed(this, EventArgs.Empty);
        }
    }
}
