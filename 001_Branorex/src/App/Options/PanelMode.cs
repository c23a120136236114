/*
 * Panel display modes: Normal (0), Compact, Expanded, Hidden.
 */
namespace App.Options
{
	public enum PanelMode
	{
		Normal,
		Compact,
		Expanded,
		Hidden
	}
}
