using System;
using System.Windows.Forms;

namespace Branorex.Presentation.Controls.UniversalDialogControls
{
	/// <summary>
	/// The list of a universal dialog's categories; picking one shows its page.
	/// </summary>
	public class UDCategoriesSwitcher : ListBox
	{
		public event EventHandler CategoryChanged;

		public string SelectedCategory
		{
			get { return this.SelectedItem as string; }
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (this.CategoryChanged != null)
				this.CategoryChanged(this, EventArgs.Empty);
		}
	}
}
