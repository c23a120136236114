/*
 * Three image-placement values, numbered 0 to 2 by declaration order.
 */
namespace App.Ribbon.Painting;

public enum ImagePlacement
{
	Value0,
	Value1,
	Value2
}
