using System.Drawing;
using System.Windows.Forms;

namespace Branorex.Presentation.Controls
{
	/// <summary>
	/// Base of the program's dialogs: a fixed-size window without minimize and maximize boxes,
	/// centred on its owner, unless AllowResizing is set.
	/// </summary>
	public class ArtDialogForm : Form
	{
		private bool allowResizing;

		public ArtDialogForm()
		{
			this.Font = new Font("Tahoma", 8.25f);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
		}

		/// <summary>
		/// True makes the border sizable; false fixes it again.
		/// </summary>
		public bool AllowResizing
		{
			get { return this.allowResizing; }
			set
			{
				this.allowResizing = value;
				if (this.FormBorderStyle != FormBorderStyle.None)
					this.FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedDialog;
			}
		}

		/// <summary>
		/// Suspends layout while a dialog builds its controls.
		/// </summary>
		protected void method_0()
		{
			this.SuspendLayout();
		}

		/// <summary>
		/// Resumes the layout suspended by method_0.
		/// </summary>
		protected void method_3(bool performLayout)
		{
			this.ResumeLayout(performLayout);
		}
	}
}
