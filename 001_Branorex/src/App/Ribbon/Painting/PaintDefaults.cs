/*
 * Internal enum with a single member, Default, whose value is zero.
 */
namespace App.Ribbon.Painting;

internal enum PaintDefaults
{
	Default = 0
}
