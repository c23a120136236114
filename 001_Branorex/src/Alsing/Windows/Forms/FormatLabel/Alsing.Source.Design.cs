/*
 * Declares the handler signature for events that report a clicked link through ClickLinkEventArgs.
 */
namespace Alsing.Windows.Forms.FormatLabel
{
	public delegate void ClickLinkEventHandler(object sender, ClickLinkEventArgs e);
}
