/*
 * Parameterless delegate that returns an object; the target it is bound to decides what it builds.
 */
namespace App.Ribbon.Design;

internal delegate object ObjectFactory();
