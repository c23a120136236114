/*
 * Three values from 0 to 2. Attributes tie the enum to RibbonEnumConverter and to the
 * PropertyNamesRes entry of RibbonPropertyNameCatalog.
 */
using System.ComponentModel;
using App.Ribbon.Design;

namespace App.Ribbon.Common;

[TypeConverter(typeof(RibbonEnumConverter))]
[LocalizedName(typeof(RibbonPropertyNameCatalog), "PropertyNamesRes")]
public enum DisplayMode
{
	Value0,
	Value1,
	Value2
}
