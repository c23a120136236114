using System.ComponentModel;
using App.Ribbon.Design;

namespace App.Ribbon.Common;

/// <summary>
/// Values 0 to 6 are explicit; names come from RibbonPropertyNameCatalog, not PropertyNameCatalog.
/// </summary>
[TypeConverter(typeof(RibbonEnumConverter))]
[LocalizedName(typeof(RibbonPropertyNameCatalog), "PropertyNamesRes")]
public enum ItemStyle
{
	Value0 = 0,
	Value1 = 1,
	Value2 = 2,
	Value3 = 3,
	Value4 = 4,
	Value5 = 5,
	Value6 = 6
}
