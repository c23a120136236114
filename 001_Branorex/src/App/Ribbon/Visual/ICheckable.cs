/*
 * Exposes a readable and writable IsChecked flag.
 */
namespace App.Ribbon.Visual;

internal interface ICheckable
{
	bool IsChecked { get; set; }
}
