/*
 * Four explicit values from 0 to 3. Attributes tie the enum to RibbonEnumConverter and to the
 * PropertyNamesRes entry of RibbonPropertyNameCatalog.
 */
using System.ComponentModel;
using App.Ribbon.Design;

namespace App.Ribbon.Common;

[TypeConverter(typeof(RibbonEnumConverter))]
[LocalizedName(typeof(RibbonPropertyNameCatalog), "PropertyNamesRes")]
public enum BorderMode
{
	Value0 = 0,
	Value1 = 1,
	Value2 = 2,
	Value3 = 3
}
