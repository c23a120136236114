/*
 * Delegate for progress events, passing the sender and a ProgressEventArgs.
 */
namespace App.TextLayout
{
	internal delegate void ProgressEventHandler(object sender, ProgressEventArgs e);
}
