/*
 * Models a timer that can be started and stopped. It reports Enabled, raises Tick and has its own
 * Dispose.
 */
namespace App.Events;

public interface ITickSource
{
	bool Enabled { get; }

	event GenericEventHandler Tick;

	void Start();

	void Stop();

	void Dispose();
}
