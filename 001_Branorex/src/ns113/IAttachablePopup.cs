using System.Windows.Forms;

namespace ns113
{
	/// <summary>
	/// AttachControl and DetachControl should be called in pairs for the same control.
	/// </summary>
	internal interface IAttachablePopup : IPopup
	{
		void AttachControl(Control control);

		void DetachControl(Control control);
	}
}
