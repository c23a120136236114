/*
 * Creates an object from a PropertyAccessEventArgs and returns it untyped.
 */
using App.Ribbon.Persistence;

namespace App.Ribbon.Serialization;

internal interface IObjectCreator
{
	object Create(PropertyAccessEventArgs eventArgs);
}
