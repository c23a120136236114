/*
 * Four explicit values from 0 to 3. Names come from PropertyNameCatalog rather than
 * RibbonPropertyNameCatalog, and RibbonEnumConverter is the converter.
 */
using System.ComponentModel;
using App.DataGrid;
using App.Ribbon.Design;

namespace App.Ribbon.Common;

[TypeConverter(typeof(RibbonEnumConverter))]
[LocalizedName(typeof(PropertyNameCatalog), "PropertyNamesRes")]
public enum ItemAlignment
{
	Value0 = 0,
	Value1 = 1,
	Value2 = 2,
	Value3 = 3
}
