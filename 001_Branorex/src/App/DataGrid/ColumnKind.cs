/*
 * Column size kinds, converted to and from text by EnumConverter and tagged with a LocalizedName
 * attribute that names PropertyNameCatalog and PropertyNamesRes.
 */
using System.ComponentModel;
using App.Localization;

namespace App.DataGrid
{
    [LocalizedName(typeof(PropertyNameCatalog), "PropertyNamesRes")]
    [TypeConverter(typeof(EnumConverter))]
    public enum ColumnKind
    {
        Unknown,
        Small,
        Medium,
        Large,
        Wide,
        Tall,
        Custom
    }
}
