using System;
using System.Windows.Forms;

namespace Branorex.Presentation.Controls.UniversalDialogControls
{
	/// <summary>
	/// Base of the controls of the universal dialogs. A control asks its dialog to preview its
	/// current value through the Preview event.
	/// </summary>
	public class UDBasicControl : UserControl
	{
		public event EventHandler Preview;

		/// <summary>
		/// Raises Preview.
		/// </summary>
		protected void OnPreview()
		{
			if (this.Preview != null)
			{
				this.Preview(this, EventArgs.Empty);
			}
		}
	}
}
