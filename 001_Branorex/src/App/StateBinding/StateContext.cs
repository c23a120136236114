/*
 * Declares a public class with no fields, properties or methods.
 */
namespace App.StateBinding
{
	public class StateContext
	{
	}
}
