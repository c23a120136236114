/*
 * Collects a serial number, submits it for activation and reports success through Res. The
 * constructor stores an optional earlier activation result and message, which are handed to
 * ActivationService.smethod_1 once the dialog is shown. It also fills in the texts, widens the
 * form when the captions need room and preloads any stored serial number. An attempt starts from
 * the button or the Enter key, normalizes the typed serial and closes the form on success, and a
 * short timer re-enables input afterwards. Settings.bool_6 selects one of two fixed layouts built
 * in InitializeComponent.
 */
using System;
using System.Windows.Forms;
using Branorex.Business;
using Branorex.Presentation.Commands.Browsers;
using Branorex.Presentation.Controls;
using ns16;
using App.Diffing;
using App.Activation;
using App.Ribbon.Popups;

namespace Branorex.Presentation.Dialogs
{
    public sealed class ActivationDialog : ArtDialogForm
    {
        private System.ComponentModel.IContainer components;
        private ArtButton ActivateBtn;
        private ArtButton CancelBtn;
        private ArtLabel ManualActivationLabel;
        private LinkLabel ManualActivationLink;
        private ArtTextBox SerialNumberEdit;
        private ArtLabel SerialNumberLabel;
        private ArtLabel ProductVersion;
        private ArtLabel ProductVersionLabel;
        private ArtLabel ProductName;
        private ArtLabel ProductNameLabel;
        private ArtSeparator separator;
        private HelpLink helpLink;

        private readonly string title = ResourceStrings.GetString("Dialog_Activation_Title");

        /// <summary>
        /// Passes null for both arguments, so no earlier result is reported when the dialog is
        /// shown.
        /// </summary>
        public ActivationDialog()
            : this(null, null)
        {
        }

        /// <summary>
        /// Gates Enter-key activation: it is cleared at the start of each attempt and set again by
        /// the timer tick about 100 ms later.
        /// </summary>
        private bool activationEnabled = true;
        /// <summary>
        /// Set only when an attempt succeeds, and read through Res.
        /// </summary>
        private bool activated;
        private ActivationResult? previousActivationResult;
        private readonly string previousResultMessage;

        public ActivationDialog(ActivationResult? previousResult, string previousResultCustomMessage)
        {
            previousActivationResult = previousResult;
            previousResultMessage = previousResultCustomMessage;
            this.InitializeComponent();
            this.helpLink.HelpUrl = Settings.string_13;
            this.ActivateBtn.Text = ResourceStrings.GetString("Dialog_Activation_Activate");
            this.CancelBtn.Text = ResourceStrings.GetString("Cancel");
            this.SerialNumberLabel.Text = ResourceStrings.GetString("Dialog_Activation_SerialNumber");
            this.ProductNameLabel.Text = ResourceStrings.GetString("Dialog_Activation_ProductName");
            this.ProductName.Text = "Branorex";
            this.ProductVersionLabel.Text = ResourceStrings.GetString("Dialog_Activation_ProductVersion");
            this.ProductVersion.Text = Settings.version_0.ToString();
            this.ManualActivationLabel.Text = ResourceStrings.GetString("Dialog_Activation_ManualActivation");
            // LinkLabel treats a single & as a mnemonic prefix, so each one is doubled to display
            // it literally.
            this.ManualActivationLink.Text = Settings.string_15.Replace("&", "&&");
            this.Text = title;

            // In the anchored layout the value column starts at a fixed X. If the widest caption
            // plus its left offset plus a 6 px gap passes that X, the form grows by the
            // difference, and the right-anchored value controls move right with it. Example:
            // widest caption 110 and label X 12 give 128, which is past 122, so the client width
            // grows by 6.
            if (!Settings.bool_6)
            {
                int left = this.SerialNumberEdit.Location.X;
                int requiredLeft = (this.GetMaxLabelWidth() + this.ProductNameLabel.Location.X) + 6;
                if (requiredLeft > left)
                {
                    ClientSize = new System.Drawing.Size(ClientSize.Width + (requiredLeft - left), ClientSize.Height);
                }
            }

            string serialNumber = Settings.SerialNumber;
            if (serialNumber != null)
            {
                this.SerialNumberEdit.Text = serialNumber;
            }
        }

        private int GetMaxLabelWidth()
        {
            int width = this.SerialNumberLabel.Width;
            width = Math.Max(width, this.ProductNameLabel.Width);
            width = Math.Max(width, this.ProductVersionLabel.Width);
            return width;
        }

        public bool Res
        {
            get
            {
                return this.activated;
            }
        }

        private void Activate()
        {
            this.activationEnabled = false;
            // The serial is trimmed and upper-cased invariantly, so " ab-12 " is sent as "AB-12".
            IActivator activator = new ActivationRequest(this.SerialNumberEdit.Text.Trim().ToUpperInvariant());
            if (ActivationService.smethod_0(activator, false))
            {
                this.activated = true;
                this.Close();
            }

            // Runs after both success and failure; its single tick restores the Enter gate and the
            // button, then stops and disposes the timer.
            var timer = new Timer {
                Interval = 100
            };
            timer.Tick += delegate {
                this.activationEnabled = true;
                this.ActivateBtn.Enabled = true;
                timer.Stop();
                timer.Dispose();
            };
            timer.Start();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void ActivationDialog_Shown(object sender, EventArgs e)
        {
            if (this.previousActivationResult.HasValue)
            {
                ActivationService.smethod_1(this.previousActivationResult.Value, this.previousResultMessage);
            }
            this.ActivateBtn.Enabled = true;
            this.SerialNumberEdit.Focus();
        }

        private void ActivationDialog_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) && this.activationEnabled)
            {
                this.Activate();
            }
        }

        private void ActivateBtn_Click(object sender, EventArgs e)
        {
            this.Activate();
        }

        private void ManualActivationLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new Default().Execute(Settings.string_15);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (base.Visible)
            {
                this.UpdateManualActivationLinkPosition();
            }
        }

        /// <summary>
        /// In the anchored layout the manual-activation label can wrap to two lines, so the link is
        /// placed 3 px below the label's actual bottom each time the dialog becomes visible.
        /// </summary>
        private void UpdateManualActivationLinkPosition()
        {
            this.ManualActivationLink.Top = this.ManualActivationLabel.Bottom + 3;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and positions them for one of two layouts chosen by
        /// Settings.bool_6; only the false branch uses anchors, AutoSize and font scaling. The
        /// constructor replaces the texts set here, and AcceptButton lets Enter press ActivateBtn.
        /// </summary>
        private void InitializeComponent()
        {
            this.ActivateBtn = new ArtButton();
            this.CancelBtn = new ArtButton();
            this.ManualActivationLabel = new ArtLabel();
            this.ManualActivationLink = new LinkLabel();
            this.SerialNumberEdit = new ArtTextBox();
            this.SerialNumberLabel = new ArtLabel();
            this.ProductVersion = new ArtLabel();
            this.ProductVersionLabel = new ArtLabel();
            this.ProductName = new ArtLabel();
            this.ProductNameLabel = new ArtLabel();
            this.separator = new ArtSeparator();
            this.helpLink = new HelpLink();
            this.method_0();
            int autoSizeHeight = (Settings.bool_6) ? 0x10 : 0x0d;
            if (!Settings.bool_6)
            {
                this.ActivateBtn.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
                this.ActivateBtn.Location = new System.Drawing.Point(0xbd, 0xa2);
                this.ActivateBtn.Size = new System.Drawing.Size(0x4b, 0x17);

            }
            else
            {
                this.ActivateBtn.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
                this.ActivateBtn.Location = new System.Drawing.Point(180, 0xa2);
                this.ActivateBtn.Size = new System.Drawing.Size(95, 0x17);
            }
            this.ActivateBtn.Name = "ActivateBtn";
            this.ActivateBtn.TabIndex = 1;
            this.ActivateBtn.Text = "button1";
            this.ActivateBtn.UseVisualStyleBackColor = true;
            this.ActivateBtn.Click += new EventHandler(this.ActivateBtn_Click);
            if (!Settings.bool_6)
            {
                this.CancelBtn.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
                this.CancelBtn.Location = new System.Drawing.Point(270, 162);
                this.CancelBtn.Size = new System.Drawing.Size(0x4b, 0x17);
            }
            else
            {
                this.CancelBtn.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
                this.CancelBtn.Location = new System.Drawing.Point(280, 162);
                this.CancelBtn.Size = new System.Drawing.Size(90, 0x17);
            }
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.DialogResult = DialogResult.Cancel;
            this.CancelBtn.TabIndex = 2;
            this.CancelBtn.Text = "button2";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new EventHandler(this.CancelBtn_Click);
            this.ManualActivationLabel.AutoSizeMode = LabelSizeMode.const_3;
            if (!Settings.bool_6)
            {
                this.ManualActivationLabel.AutoSize = true;
                this.ManualActivationLabel.Location = new System.Drawing.Point(12, 0x66);
                this.ManualActivationLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                this.ManualActivationLabel.MaximumSize = new System.Drawing.Size(0x14e, 2*autoSizeHeight);
                this.ManualActivationLabel.Size = new System.Drawing.Size(0x14e, 2*autoSizeHeight);
            }
            else
            {
                this.ManualActivationLabel.Location = new System.Drawing.Point(12, 0x68);
                this.ManualActivationLabel.Size = new System.Drawing.Size(0x17b, autoSizeHeight);
            }
            this.ManualActivationLabel.Name = "ManualActivationLabel";
            this.ManualActivationLabel.TabIndex = 0x19;
            this.ManualActivationLabel.Text = "ManualActivationLabel";
            this.ManualActivationLink.Name = "ManualActivationLink";
            if (!Settings.bool_6)
            {
                this.ManualActivationLink.AutoSize = true;
                this.ManualActivationLink.Location = new System.Drawing.Point(12, 0x77);
                this.ManualActivationLink.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                this.ManualActivationLink.Size = new System.Drawing.Size(0x6b, autoSizeHeight);
            }
            else
            {
                this.ManualActivationLink.Location = new System.Drawing.Point(12, 0x7c);
                this.ManualActivationLink.Size = new System.Drawing.Size(280, autoSizeHeight);
            }
            this.ManualActivationLink.TabIndex = 0x18;
            base.KeyUp += new KeyEventHandler(this.ActivationDialog_KeyUp);
            this.ManualActivationLink.TabStop = true;
            this.ManualActivationLink.Text = "ManualActivationLink";
            this.ManualActivationLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.ManualActivationLink_LinkClicked);
            if (!Settings.bool_6)
            {
                this.SerialNumberEdit.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
                this.SerialNumberEdit.Location = new System.Drawing.Point(0x7a, 0x41);
            }
            else
            {
                this.SerialNumberEdit.Location = new System.Drawing.Point(154, 70);
            }
            this.SerialNumberEdit.Size = new System.Drawing.Size(220, 20);
            this.SerialNumberEdit.Name = "SerialNumberEdit";
            this.SerialNumberEdit.TabIndex = 0x12;
            if (!Settings.bool_6)
            {
                this.SerialNumberLabel.AutoSize = true;
                this.SerialNumberLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Left);
            }
            this.SerialNumberLabel.Location = new System.Drawing.Point(12, 0x44);
            this.SerialNumberLabel.Name = "SerialNumberLabel";
            this.SerialNumberLabel.Size = new System.Drawing.Size(0x60, autoSizeHeight);
            this.SerialNumberLabel.TabIndex = 0x11;
            this.SerialNumberLabel.Text = "SerialNumberLabel";
            if (!Settings.bool_6)
            {
                this.ProductVersion.AutoSize = true;
                this.ProductVersion.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
                this.ProductVersion.Location = new System.Drawing.Point(0x7a, 0x27);
            }
            else
            {
                this.ProductVersion.Location = new System.Drawing.Point(151, 39);
            }
            this.ProductVersion.Size = new System.Drawing.Size(0x4f, autoSizeHeight);
            this.ProductVersion.Name = "ProductVersion";
            this.ProductVersion.TabIndex = 0x10;
            this.ProductVersion.Text = "ProductVersion";
            if (!Settings.bool_6)
            {
                this.ProductVersionLabel.AutoSize = true;
                this.ProductVersionLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Left);
            }
            this.ProductVersionLabel.Location = new System.Drawing.Point(12, 0x27);
            this.ProductVersionLabel.Name = "ProductVersionLabel";
            this.ProductVersionLabel.Size = new System.Drawing.Size(0x69, autoSizeHeight);
            this.ProductVersionLabel.TabIndex = 15;
            this.ProductVersionLabel.Text = "ProductVersionLabel";
            if (!Settings.bool_6)
            {
                this.ProductName.AutoSize = true;
                this.ProductName.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
                this.ProductName.Location = new System.Drawing.Point(0x7a, 12);
            }
            else
            {
                this.ProductName.Location = new System.Drawing.Point(151, 12);
            }
            this.ProductName.Name = "ProductName";
            this.ProductName.Size = new System.Drawing.Size(0x48, autoSizeHeight);
            this.ProductName.TabIndex = 14;
            this.ProductName.Text = "ProductName";
            if (!Settings.bool_6)
            {
                this.ProductNameLabel.AutoSize = true;
                this.ProductNameLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Left);
            }
            this.ProductNameLabel.Location = new System.Drawing.Point(12, 12);
            this.ProductNameLabel.Name = "ProductNameLabel";
            this.ProductNameLabel.Size = new System.Drawing.Size(0x62, autoSizeHeight);
            this.ProductNameLabel.TabIndex = 13;
            this.ProductNameLabel.Text = "ProductNameLabel";
            if (!Settings.bool_6)
            {
                this.separator.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
                this.separator.AutoSize = true;
            }
            this.separator.Caption = "";
            this.separator.Location = new System.Drawing.Point(1, 0x92);
            this.separator.Name = "separator";
            if (!Settings.bool_6)
            {
                this.separator.Size = new System.Drawing.Size(0x166, 13);
            }
            else
            {
                this.separator.Size = new System.Drawing.Size(390, 13);
            }
            this.separator.TabIndex = 0x1a;
            if (!Settings.bool_6)
            {
                this.helpLink.Anchor = (AnchorStyles.Top | AnchorStyles.Left);
            }
            this.helpLink.HelpUrl = "http://";
            this.helpLink.Location = new System.Drawing.Point(12, 0xa2);
            this.helpLink.Name = "helpLink";
            this.helpLink.Size = new System.Drawing.Size(0x9c, 0x17);
            this.helpLink.TabIndex = 0x1b;
            if (!Settings.bool_6)
            {
                base.AutoScaleMode = AutoScaleMode.Font;
                base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            }
            base.AcceptButton = this.ActivateBtn;
            base.CancelButton = this.CancelBtn;
            if (!Settings.bool_6)
            {
                base.ClientSize = new System.Drawing.Size(360, 194);

            }
            else
            {
                this.ClientSize = new System.Drawing.Size(392, 190);
            }
            base.Controls.Add(this.helpLink);
            base.Controls.Add(this.separator);
            base.Controls.Add(this.ManualActivationLabel);
            base.Controls.Add(this.ManualActivationLink);
            base.Controls.Add(this.SerialNumberLabel);
            base.Controls.Add(this.SerialNumberEdit);
            base.Controls.Add(this.ProductVersion);
            base.Controls.Add(this.ProductVersionLabel);
            base.Controls.Add(this.ProductName);
            base.Controls.Add(this.ProductNameLabel);
            base.Controls.Add(this.CancelBtn);
            base.Controls.Add(this.ActivateBtn);
            base.Name = "ActivationDialog";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Shown += new EventHandler(this.ActivationDialog_Shown);
            this.method_3(false);
            base.PerformLayout();
        }
    }
}
