/*
 * Handles a PropertyAccessEventArgs without returning any result.
 */
using App.Ribbon.Persistence;

namespace App.Ribbon.Serialization;

internal interface IEventHandler
{
	void Handle(PropertyAccessEventArgs eventArgs);
}
