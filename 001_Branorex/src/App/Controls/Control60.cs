/*
 * Declares a public class with no fields, properties or methods.
 */
namespace App.Controls
{
	public class Control60
	{
	}
}
