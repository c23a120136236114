/*
 * Declares a public class with no fields, properties or methods.
 */
namespace App.RenderResults
{
	public class RenderResult
	{
	}
}
