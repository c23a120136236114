/*
 * Builds an ITickSource from the integer interval passed to CreateTimer.
 */
namespace App.Events;

public interface IItemProvider
{
	ITickSource CreateTimer(int interval);
}
