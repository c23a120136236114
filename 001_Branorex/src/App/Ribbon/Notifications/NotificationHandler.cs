/*
 * Public delegate that pairs a sender with a NotificationEventArgs.
 */
namespace App.Ribbon.Notifications;

public delegate void NotificationHandler(object sender, NotificationEventArgs e);
