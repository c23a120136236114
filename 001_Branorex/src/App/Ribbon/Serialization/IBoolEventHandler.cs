/*
 * Handles a PropertyAccessEventArgs and returns a boolean result.
 */
using App.Ribbon.Persistence;

namespace App.Ribbon.Serialization;

internal interface IBoolEventHandler
{
	bool Handle(PropertyAccessEventArgs eventArgs);
}
