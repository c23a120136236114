/*
 * Declares a public class with no fields, properties or methods.
 */
namespace App.LookAndFeel
{
	public class LookAndFeelSettings
	{
	}
}
