/*
 * Exposes a readable and writable FocusOnMouseDown boolean.
 */
namespace App.Ribbon.Visual;

internal interface IFocusOnMouseDown
{
	bool FocusOnMouseDown { get; set; }
}
