using System.Windows.Forms;

namespace Branorex.Browser
{
	/// <summary>
	/// The browser control of the preview.
	/// </summary>
	public class BranorexBrowser : UserControl
	{
	}
}
