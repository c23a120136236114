/*
 * Declares a public class with no fields, properties or methods.
 */
namespace App.TabViews
{
	public class TabView
	{
	}
}
