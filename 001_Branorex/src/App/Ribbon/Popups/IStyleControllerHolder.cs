namespace App.Ribbon.Popups;

internal interface IStyleControllerHolder
{
	/// <summary>
	/// Settable, so the style controller can be swapped after construction.
	/// </summary>
	Interface51 StyleController { get; set; }
}
