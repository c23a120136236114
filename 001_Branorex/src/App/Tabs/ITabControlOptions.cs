/*
 * Read-only option set for a tab control: OptionalBoolean switches, header and page appearance,
 * border kinds, header-button settings, page width and close-button mode.
 */
using App.Codes;
using App.TabAppearance;
using App.Utilities;

namespace App.Tabs
{
	public interface ITabControlOptions
	{
		OptionalBoolean AllowHotTrack { get; }

		OptionalBoolean ShowTabHeader { get; }

		OptionalBoolean ShowToolTips { get; }

		OptionalBoolean MultiLine { get; }

		OptionalBoolean HeaderAutoFill { get; }

		OptionalBoolean ShowHeaderFocus { get; }

		PageImagePosition PageImagePosition { get; }

		TabHeaderAppearance Appearance { get; }

		TabPageAppearance AppearancePage { get; }

		BorderKind BorderStyle { get; }

		BorderKind BorderStylePage { get; }

		HeaderButtonsMode HeaderButtonsShowMode { get; }

		/// <summary>
		/// HeaderButtonFlags is a flags enum, so several header buttons can be combined in this one
		/// value.
		/// </summary>
		HeaderButtonFlags HeaderButtons { get; }

		int TabPageWidth { get; }

		ClosePageButtonMode ClosePageButtonShowMode { get; }
	}
}
