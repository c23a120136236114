/*
 * Internal enum with five image states, numbered 0 through 4.
 */
namespace App.Ribbon.Painting;

internal enum ImageState
{
	Value0,
	Value1,
	Value2,
	Value3,
	Value4
}
