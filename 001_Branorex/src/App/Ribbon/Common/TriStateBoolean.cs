using System.ComponentModel;
using App.DataGrid;
using App.Ribbon.Design;

namespace App.Ribbon.Common;

/// <summary>
/// Uses converter Class1940 rather than the Class1935 its sibling enums use.
/// </summary>
[LocalizedName(typeof(PropertyNameCatalog), "PropertyNamesRes")]
[TypeConverter(typeof(Class1940))]
public enum TriStateBoolean
{
	Value0,
	Value1,
	Value2
}
