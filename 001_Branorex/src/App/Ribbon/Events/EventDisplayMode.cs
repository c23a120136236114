/*
 * Internal enum with three values. It still carries the RibbonEnumConverter and
 * RibbonPropertyNameCatalog attributes that the public ribbon enums use.
 */
using System.ComponentModel;
using App.Ribbon.Common;
using App.Ribbon.Design;

namespace App.Ribbon.Events;

[TypeConverter(typeof(RibbonEnumConverter))]
[LocalizedName(typeof(RibbonPropertyNameCatalog), "PropertyNamesRes")]
internal enum EventDisplayMode
{
	Value0,
	Value1,
	Value2
}
