using System;

namespace ns110
{
	/// <summary>
	/// A named, typed parameter.
	/// </summary>
	internal interface IParameter
	{
		string Name { get; }

		Type Type { get; }
	}
}
