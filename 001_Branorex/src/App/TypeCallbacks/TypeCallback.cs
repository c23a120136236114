/*
 * Callback that receives a Type.
 */
using System;

namespace App.TypeCallbacks
{
	internal delegate void TypeCallback(Type type);
}
