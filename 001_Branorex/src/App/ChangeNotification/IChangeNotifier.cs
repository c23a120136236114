/*
 * Change notification: one call reports a named change with a payload, the other an item change
 * with a payload.
 */
namespace App.ChangeNotification
{
    public interface IChangeNotifier
    {
        void NotifyChanged(string name, NotifyPayload payload);

        void NotifyItemChanged(NotifyPayload payload);
    }
}
