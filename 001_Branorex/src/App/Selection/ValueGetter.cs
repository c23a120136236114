/*
 * Parameterless callback that returns an untyped object value on each call.
 */
namespace App.Selection
{
	internal delegate object ValueGetter();
}
