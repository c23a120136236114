/*
 * Four image-alignment values, numbered 0 through 3 in declaration order.
 */
namespace App.Ribbon.Painting;

public enum ImageAlignmentKind
{
	Value0,
	Value1,
	Value2,
	Value3
}
