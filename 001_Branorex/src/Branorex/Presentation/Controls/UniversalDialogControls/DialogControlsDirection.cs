namespace Branorex.Presentation.Controls.UniversalDialogControls
{
	/// <summary>
	/// How a dialog control places its child beside its caption: Inherit keeps the layout the
	/// control gives itself, Horizontal puts the child right of the caption, Vertical below it.
	/// </summary>
	public enum DialogControlsDirection
	{
		Inherit,
		Horizontal,
		Vertical
	}
}
