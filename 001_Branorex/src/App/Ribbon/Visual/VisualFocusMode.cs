/*
 * Internal enum with two focus modes, 0 and 1.
 */
namespace App.Ribbon.Visual;

internal enum VisualFocusMode
{
	Value0,
	Value1
}
