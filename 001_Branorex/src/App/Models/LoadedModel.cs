/*
 * Declares a public class with no fields, properties or methods.
 */
namespace App.Models
{
	public class LoadedModel
	{
	}
}
