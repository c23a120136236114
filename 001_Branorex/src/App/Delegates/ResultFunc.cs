/*
 * Parameterless function delegate returning a covariant T.
 */
namespace App.Delegates
{
	internal delegate T ResultFunc<out T>();
}
