/*
 * Holds a settable IStyleController through the StyleController property.
 */
namespace App.Ribbon.Popups;

internal interface IStyleControllerHolder
{
	IStyleController StyleController { get; set; }
}
