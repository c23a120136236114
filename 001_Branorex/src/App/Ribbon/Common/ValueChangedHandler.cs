/*
 * Generic delegate whose event args are a ValueChangedEventArgs of the same T.
 */
namespace App.Ribbon.Common;

internal delegate void ValueChangedHandler<T>(object sender, ValueChangedEventArgs<T> e);
