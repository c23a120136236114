/*
 * Header update commands, ranging from a full update to targeted position, border, width and node
 * changes.
 */
namespace Branorex.Business.Positioning
{
	public enum HeaderUpdateCommandType
	{
		UpdateAll,
		UpdateObjectPosition,
		UpdateLogoPosition,
		SetWidth,
		RemoveNode,
		SetX,
		UpdateObjectBorders,
		UpdateLogoBorders,
		SetLogoDefaultAlign,
		SetTextBlockPosition
	}
}
