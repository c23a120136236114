/*
 * Defines the selectable text effects: none, an outline, and four shadow variants.
 */
using System.Windows.Forms;

namespace Alsing.Windows.Forms.FormatLabel
{
	public enum TextEffect:int
	{
		None,
		Outline,
		ShadowRB,
		ShadowLB,
		ShadowRT,
		ShadowLT,
	}
}
