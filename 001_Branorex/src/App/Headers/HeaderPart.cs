/*
 * Four header parts; members hold default values zero through three.
 */
namespace App.Headers
{
	internal enum HeaderPart
	{
		Value0,
		Value1,
		Value2,
		Value3
	}
}
