/*
 * Exposes a parameter list, a flag for adding parameters, and a method that adds a name-type pair.
 */
using System;
using System.Collections.Generic;

namespace App.Filtering
{
	internal interface IParameterSource
	{
		IList<IParameter> Parameters { get; }

		bool CanAddParameters { get; }

		void AddParameter(string name, Type type);
	}
}
