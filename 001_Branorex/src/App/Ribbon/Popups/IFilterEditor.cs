/*
 * Edits a CriteriaOperator filter from DevExpress.Data.Filtering. It toggles operand type icons,
 * exposes a ControlLookAndFeel, and binds filter operands (together with a popup owner) and filter
 * functions.
 */
using DevExpress.Data.Filtering;
using App.LookAndFeel;
using App.Filtering;
using App.PopupMenus;

namespace App.Ribbon.Popups;

internal interface IFilterEditor
{
	CriteriaOperator FilterCriteria { get; set; }

	bool ShowOperandTypeIcon { get; set; }

	ControlLookAndFeel LookAndFeel { get; }

	void BindOperand(FilterOperand operand, IPopupOwner columnsProvider);

	void BindFunction(FilterFunction operand);
}
