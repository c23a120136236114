using System.Drawing;
using System.Windows.Forms;

namespace ns113
{
	/// <summary>
	/// TryShowPopup returns false if the popup could not be shown.
	/// </summary>
	public interface IPopup
	{
		void Close();

		Control PopupWindow { get; }

		bool TryShowPopup(Control control, Point location);
	}
}
