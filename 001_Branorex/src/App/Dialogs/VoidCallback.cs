/*
 * Internal parameterless callback delegate.
 */
namespace App.Dialogs
{
	internal delegate void VoidCallback();
}
