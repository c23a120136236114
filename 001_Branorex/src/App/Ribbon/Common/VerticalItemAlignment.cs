/*
 * Four explicit values from 0 to 3. The converter is RibbonEnumConverter and the names come from
 * PropertyNameCatalog, the same two attributes ItemAlignment carries.
 */
using System.ComponentModel;
using App.DataGrid;
using App.Ribbon.Design;

namespace App.Ribbon.Common;

[LocalizedName(typeof(PropertyNameCatalog), "PropertyNamesRes")]
[TypeConverter(typeof(RibbonEnumConverter))]
public enum VerticalItemAlignment
{
	Value0 = 0,
	Value1 = 1,
	Value2 = 2,
	Value3 = 3
}
