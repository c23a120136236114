/*
 * Disposable enumerator driven by Begin, MoveNext and GetCurrent, all working with object
 * arguments.
 */
using System;

namespace App.Ribbon.Visual;

internal interface IObjectEnumerator : IDisposable
{
	object Begin(object value);

	bool MoveNext(object value);

	object GetCurrent();
}
