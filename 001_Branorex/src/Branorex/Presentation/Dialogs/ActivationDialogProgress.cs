/*
 * Runs a caller-supplied routine on an ActivationWorker while a marquee bar and a cancel button
 * are shown. The caller first sets workerDoWork and then shows the dialog. The Shown handler
 * starts the worker, the worker's DoWork handler calls the routine, and completion closes the
 * form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Branorex.Business;
using Branorex.Presentation.Controls;
using ns16;
using App.Diffing;

namespace Branorex.Presentation.Dialogs
{
    public sealed class ActivationDialogProgress : ArtDialogForm
    {
        private ActivationWorker worker;
        private IContainer components;
        private ArtMarqueeProgressBar progressBar1;
        private ArtLabel label1;
        private ArtButton bCancel;

        public ActivationDialogProgress()
        {
            this.InitializeComponent();
            this.worker = new ActivationWorker
                                  {
                                      WorkerReportsProgress = true,
                                      WorkerSupportsCancellation = true
                                  };
            this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
            this.worker.DoWork += new DoWorkEventHandler(this.worker_DoWork);
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            this.bCancel.Text = ResourceStrings.GetString("Cancel");
            this.label1.Text = ResourceStrings.GetString("Dialog_Activation_Progress_Process");
            this.Text = ResourceStrings.GetString("Dialog_Activation_Progress");
        }

        /// <summary>
        /// CancelAsync only requests cancellation, and the routine receives no arguments. Setting
        /// DialogResult is what ends a modal showing at once.
        /// </summary>
        private void bCancel_Click(object sender, System.EventArgs e)
        {
            this.worker.CancelAsync();
            this.bCancel.Enabled = false;
            this.DialogResult = DialogResult.Cancel;
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.workerDoWork();
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closes on every completion, so the outcome reaches the caller only through
            // DialogResult or through state that the routine itself records.
            this.Close();
        }

        private void ActivationDialogProgress_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Must be assigned before the dialog is shown, because it is invoked without a null check.
        /// </summary>
        public WorkerDoWorkProcess workerDoWork { get; set; }

        private void ActivationDialogProgress_Shown(object sender, System.EventArgs e)
        {
            this.worker.RunWorkerAsync();
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.progressBar1 = new ArtMarqueeProgressBar();
            this.label1 = new ArtLabel();
            this.bCancel = new ArtButton();
            this.method_0();
            if (!Settings.bool_6)
            {
                this.progressBar1.FlatStyle = FlatStyle.Flat;
            }
            this.progressBar1.Location = new System.Drawing.Point(10, 0x20);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(350, 0x17);
            this.progressBar1.TabIndex = 0;
            this.label1.FlatStyle = FlatStyle.Flat;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x1c, 13);
            this.label1.AutoSize = true;
            this.label1.TabIndex = 1;
            this.label1.Text = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            if (!Settings.bool_6)
            {
                this.bCancel.FlatStyle = FlatStyle.System;
            }
            this.bCancel.Location = new System.Drawing.Point(0x11d, 0x40);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(0x4b, 0x17);
            this.bCancel.TabIndex = 2;
            this.bCancel.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.ClientSize = new System.Drawing.Size(0x170, 100);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.progressBar1);
            base.Controls.Add(this.bCancel);
            base.Name = "ActivationDialogProgress";
            base.Load += new System.EventHandler(this.ActivationDialogProgress_Load);
            base.Shown += new System.EventHandler(this.ActivationDialogProgress_Shown);
            this.method_3(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Takes and returns nothing, so results must travel through variables that the routine
        /// captures.
        /// </summary>
        public delegate void WorkerDoWorkProcess();
    }
}
