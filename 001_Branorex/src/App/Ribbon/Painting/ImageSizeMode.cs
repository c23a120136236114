/*
 * Three image-size modes, numbered 0 to 2 by declaration order.
 */
namespace App.Ribbon.Painting;

public enum ImageSizeMode
{
	Value0,
	Value1,
	Value2
}
