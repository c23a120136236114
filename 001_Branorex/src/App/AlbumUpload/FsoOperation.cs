/*
 * Declares a public class with no fields, properties or methods.
 */
namespace App.AlbumUpload
{
	public class FsoOperation
	{
	}
}
