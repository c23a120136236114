/*
 * Describes a parameter by its name and its runtime Type.
 */
using System;

namespace App.Filtering
{
	internal interface IParameter
	{
		string Name { get; }

		Type Type { get; }
	}
}
