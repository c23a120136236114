/*
 * Declares a public class with no fields, properties or methods.
 */
namespace App.Diffing
{
	public class DifferenceRecord
	{
	}
}
