/*
 * Declares a public class with no fields, properties or methods.
 */
namespace App.Skinning
{
	public class ImageLoadContext
	{
	}
}
