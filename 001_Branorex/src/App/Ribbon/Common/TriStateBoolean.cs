using System.ComponentModel;
using App.DataGrid;
using App.Ribbon.Design;

namespace App.Ribbon.Common;

/// <summary>
/// Uses converter TriStateBooleanConverter rather than the RibbonEnumConverter its sibling enums use.
/// </summary>
[LocalizedName(typeof(PropertyNameCatalog), "PropertyNamesRes")]
[TypeConverter(typeof(TriStateBooleanConverter))]
public enum TriStateBoolean
{
	Value0,
	Value1,
	Value2
}
