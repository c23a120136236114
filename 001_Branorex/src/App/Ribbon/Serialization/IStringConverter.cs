/*
 * Converts values of its reported Type to strings and back.
 */
using System;

namespace App.Ribbon.Serialization;

internal interface IStringConverter
{
	Type Type { get; }

	string ToString(object value);

	object FromString(string strValue);
}
