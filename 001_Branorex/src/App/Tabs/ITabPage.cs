/*
 * Per-page data: owning tab control, text, image or image index, width, tooltip content, enabled
 * and visible state, appearance, and a close-button option, plus a Reset call.
 */
using System.Drawing;
using App.Codes;
using App.TextLayout;
using App.Utilities;
using App.TabAppearance;

namespace App.Tabs
{
	public interface ITabPage
	{
		ITabControl TabControl { get; }

		void Reset();

		Image Image { get; }

		int ImageIndex { get; }

		int TabPageWidth { get; }

		string Text { get; }

		string Tooltip { get; }

		string TooltipTitle { get; }

		TooltipIcon TooltipIconType { get; }

		RichTooltip SuperTip { get; }

		bool PageEnabled { get; }

		bool PageVisible { get; }

		TabPageAppearance Appearance { get; }

		OptionalBoolean ShowCloseButton { get; }
	}
}
