/*
 * Shows the About box with the version and edition, the serial number or a trial note, localized
 * labels, a license link and a logo. The constructor builds the controls, then fills their texts,
 * then loads the logo image. Several positions and sizes depend on the new editor setting, and an
 * extra label appears when running on Mono.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using App.Diffing;
using App.FileAccess;
using Branorex.Business;
using Branorex.Patterns;
using Branorex.Presentation.Controls;
using Branorex.Presentation.Commands.Browsers;
using Branorex.Graph.Fonts;

namespace Branorex.Presentation.Dialogs
{
    public sealed class AboutDialog : ArtDialogForm
    {
        #region Private fields

        /// <summary>
        /// Drawn unscaled at the top-left corner after the stretched form background is painted.
        /// </summary>
        private readonly Image backgroundImage;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private ArtLabel label2Version;
        private ArtLabel label3Serial;
        private ArtLabel label4Company;
        private ArtLabel label1Version;
        private ArtLabel label2Serial;
        private ArtLabel label5Ribbon;
        private System.Windows.Forms.Label label6Mono;
        private ArtButton btnClose;
        private System.Windows.Forms.LinkLabel lblLicense;

        #endregion


        public AboutDialog()
        {
            this.InitializeComponent();
            this.LocalizeDialog();
            this.AllowResizing = true;
            // A missing image means OnPaintBackground skips the logo.
            this.backgroundImage = ImageLoader.LoadImage("logo-text.png", ImageResources.logo_text);
        }


        /// <summary>
        /// Editions other than Standard and Home leave product empty, so the version line ends with
        /// a trailing space. The serial number is shown only when activated.
        /// </summary>
        private void LocalizeDialog()
        {
            string product = "";
            switch (Branorex.Business.Settings.Edition)
            {
                case ArtEdition.Standard:
                    product = ResourceStrings.GetString("Branorex_Standard_Edition");
                    break;
                case ArtEdition.Home:
                    product = ResourceStrings.GetString("Branorex_Home_Edition");
                    break;
            }

            this.Text = ResourceStrings.GetString("Dialog_About_Caption");
            this.label2Serial.Text = Branorex.Business.Settings.IsActivated ? Branorex.Business.Settings.SerialNumber : ResourceStrings.GetString("Branorex_Trial");
            this.label1Version.Text = Branorex.Business.Settings.Version + " " + product;
            this.label2Version.Text = ResourceStrings.GetString("Dialog_About_Verstion");
            this.label3Serial.Text = ResourceStrings.GetString("Dialog_About_SerialNumber");
            this.label4Company.Text = ResourceStrings.GetString("Dialog_About_Company");

            this.btnClose.Text = ResourceStrings.GetString("Close");
            this.lblLicense.Text = ResourceStrings.GetString("Dialog_About_ViewLicense");
        }


        #region Event Handlers

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lblLicense_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens License.html from the storage folder with the Default browser command.
            new Default().Execute(Path.Combine(Branorex.Business.Settings.StorageFolder, "License.html"));
        }

        #endregion //Event Handlers


        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);

            // Draws over the stretched background image painted by the base call.
            if (this.backgroundImage != null)
            {
                e.Graphics.DrawImageUnscaled(this.backgroundImage, 0, 0);
            }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, before the base
            // cleanup.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2Version = new ArtLabel();
            this.label3Serial = new ArtLabel();
            this.label4Company = new ArtLabel();
            this.label5Ribbon = new ArtLabel();
            if (AppEnvironment.IsMono)
            {
                this.label6Mono = new System.Windows.Forms.Label();
            }
            this.label1Version = new ArtLabel();
            this.label2Serial = new ArtLabel();
            this.btnClose = new ArtButton();
            this.lblLicense = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // label2Version
            // 
			const int vertShift = -13;
			const int horizOffset = -34;
			if (!Branorex.Business.Settings.IsNewEditor)
			{
				this.label2Version.AutoSize = true;
			}
			this.label2Version.BackColor = System.Drawing.Color.Transparent;
			this.label2Version.Font = ArtFont.Create("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point).ToFont();
			this.label2Version.Location = new System.Drawing.Point(100 - horizOffset + 85, 135 - vertShift);
			this.label2Version.Name = "label2Version";
			this.label2Version.Size = new System.Drawing.Size(46, 13);
			this.label2Version.TabIndex = 1;
			this.label2Version.Text = "Version:";
			// 
			// label3Serial
			// 
			if (!Branorex.Business.Settings.IsNewEditor)
			{
				this.label3Serial.AutoSize = true;
			}
			this.label3Serial.BackColor = System.Drawing.Color.Transparent;
			this.label3Serial.Font = ArtFont.Create("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point).ToFont();
			this.label3Serial.Location = new System.Drawing.Point(100 - horizOffset + 85, 156 - vertShift);
			this.label3Serial.Name = "label3Serial";
			this.label3Serial.Size = new System.Drawing.Size(107, 13);
			this.label3Serial.TabIndex = 2;
			this.label3Serial.Text = "Serial Number:";
			// 
			// label4Company
			// 
			if (!Branorex.Business.Settings.IsNewEditor)
			{
				this.label4Company.AutoSize = true;
			}
			this.label4Company.BackColor = System.Drawing.Color.Transparent;
			this.label4Company.Font = ArtFont.Create("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point).ToFont();
			this.label4Company.Location = new System.Drawing.Point(100 - horizOffset + 85, 178 - vertShift);
			this.label4Company.Name = "label4Company";
			this.label4Company.Size = new System.Drawing.Size(270, 13);
			this.label4Company.TabIndex = 3;
			this.label4Company.Text = "(c) Valrotra Inc.";
			// 
			// label5Ribbon
			// 
			if (!Branorex.Business.Settings.IsNewEditor)
			{
				this.label5Ribbon.AutoSize = true;
			}
			this.label5Ribbon.BackColor = System.Drawing.Color.Transparent;
			this.label5Ribbon.Font = ArtFont.Create("Tahoma", 8.25F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point).ToFont();
			this.label5Ribbon.Location = new System.Drawing.Point(100 - horizOffset + 85, 200 - vertShift);
			this.label5Ribbon.Name = "label5Ribbon";
			this.label5Ribbon.Size = new System.Drawing.Size(92, 13);
			this.label5Ribbon.TabIndex = 4;
			this.label5Ribbon.Text = "";
			if (Branorex.Business.Settings.IsNewEditor)
			{
				this.label5Ribbon.Location = new System.Drawing.Point(100 - horizOffset + 85, 200 - vertShift + 20);
				this.label5Ribbon.Text = "Note:";
				this.label5Ribbon.Size = new System.Drawing.Size(92, 26);
			}
			// 
			// label6Mono
			// 
			if (AppEnvironment.IsMono)
			{
				if (!Branorex.Business.Settings.IsNewEditor)
				{
					this.label6Mono.AutoSize = true;
				}
				this.label6Mono.BackColor = System.Drawing.Color.Transparent;
				this.label6Mono.Font = ArtFont.Create("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point).ToFont();
				this.label6Mono.Location = new System.Drawing.Point(100 - horizOffset + 85, 235 - vertShift);
				this.label6Mono.Name = "label6Mono";
				this.label6Mono.Size = new System.Drawing.Size(300, 13);
				this.label6Mono.TabIndex = 6;
				this.label6Mono.Text = "Runtime based on Mono(tm) framework by Novell, Inc.";
			}
			// 
			// label1Version
			// 
			this.label1Version.BackColor = System.Drawing.Color.Transparent;
			if (!Branorex.Business.Settings.IsNewEditor)
			{
				this.label1Version.Location = new System.Drawing.Point(223 - horizOffset + 75, 135 - vertShift);
			}
			else
			{
				this.label1Version.Location = new System.Drawing.Point(328, 135 - vertShift);
			}
			this.label1Version.Font = ArtFont.Create("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point).ToFont();
			this.label1Version.Name = "label1Version";
			this.label1Version.Size = new System.Drawing.Size(250, 14);
			this.label1Version.TabIndex = 8;
			this.label1Version.TabStop = false;
			this.label1Version.Text = "0.1.124.1";
			// 
			// label2Serial
			// 
			this.label2Serial.BackColor = System.Drawing.Color.Transparent;
			if (!Branorex.Business.Settings.IsNewEditor)
			{
				this.label2Serial.Location = new System.Drawing.Point(223 - horizOffset + 75, 156 - vertShift);
			}
			else
			{
				this.label2Serial.Location = new System.Drawing.Point(328, 156 - vertShift);
			}
			this.label2Serial.Font = ArtFont.Create("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point).ToFont();
			this.label2Serial.Name = "label2Serial";
			if (!Branorex.Business.Settings.IsNewEditor)
			{
				this.label2Serial.Size = new System.Drawing.Size(150, 14);
			}
			else
			{
				this.label2Serial.Size = new System.Drawing.Size(180, 14);				
			}
			this.label2Serial.TabIndex = 9;
			this.label2Serial.TabStop = false;
			this.label2Serial.Text = "????-????-????-????-????";
			// 
			// btnClose
			// 
			this.btnClose.Name = "btnClose";
			if (!Branorex.Business.Settings.IsNewEditor)
			{
				this.btnClose.Location = new System.Drawing.Point(420, 313);
				this.btnClose.Size = new System.Drawing.Size(75, 23);
			}
			else
			{
				this.btnClose.Location = new System.Drawing.Point(410, 313);
				this.btnClose.Size = new System.Drawing.Size(85, 23);
			}
			this.btnClose.TabIndex = 10;
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// lblLicense
			// 
			if (!Branorex.Business.Settings.IsNewEditor)
			{
				this.lblLicense.AutoSize = true;
			}
			this.lblLicense.BackColor = System.Drawing.Color.Transparent;
			this.lblLicense.LinkColor = System.Drawing.Color.FromArgb(232, 82, 1);
			if (Branorex.Business.Settings.IsNewEditor)
			{
				this.lblLicense.Location = new System.Drawing.Point(100 - horizOffset + 85, 260 - vertShift);
			}
			else
			{
				this.lblLicense.Location = new System.Drawing.Point(100 - horizOffset + 85, 240 - vertShift);
			}
			this.lblLicense.Name = "lblLicense";
			this.lblLicense.Size = new System.Drawing.Size(240, 13);
			this.lblLicense.TabIndex = 11;
			this.lblLicense.TabStop = true;
			this.lblLicense.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLicense_LinkClicked);
			this.lblLicense.Text = "View the Branorex License Terms";
			// 
			// AboutDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ImageLoader.LoadImage("splash_image2.png", ImageResources.splash_image2);
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(507, 348);
			if (Business.Settings.IsNewEditor)
			{
				this.AcceptButton = this.btnClose;
				this.CancelButton = this.btnClose;
			}
			this.Controls.Add(this.lblLicense);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.label2Serial);
			this.Controls.Add(this.label1Version);
			this.Controls.Add(this.label4Company);
			this.Controls.Add(this.label3Serial);
			this.Controls.Add(this.label2Version);
			this.Controls.Add(this.label5Ribbon);
			this.AcceptButton = this.btnClose;
			this.CancelButton = this.btnClose;
			if (AppEnvironment.IsMono)
			{
				this.Controls.Add(this.label6Mono);
			}
			this.Name = "AboutDialog";
			if (!Branorex.Business.Settings.IsNewEditor)
			{
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			}
			this.Padding = new System.Windows.Forms.Padding(9);
            this.Text = "About";
            this.ResumeLayout(false);
			this.PerformLayout();			
        }
        #endregion
    }
}
