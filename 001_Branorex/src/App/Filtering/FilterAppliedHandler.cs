/*
 * Sender-plus-arguments event signature whose payload is FilterAppliedEventArgs.
 */
namespace App.Filtering
{
	internal delegate void FilterAppliedHandler(object sender, FilterAppliedEventArgs e);
}
