/*
 * Size units, from Pixels (0) to Percent (4).
 */
namespace App.EnumDefinitions
{
    internal enum SizeUnit
    {
        Pixels,
        Points,
        Inches,
        Millimeters,
        Percent
    }
}
