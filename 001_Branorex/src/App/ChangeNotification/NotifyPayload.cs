/*
 * Declares a public class with no fields, properties or methods.
 */
namespace App.ChangeNotification
{
	public class NotifyPayload
	{
	}
}
