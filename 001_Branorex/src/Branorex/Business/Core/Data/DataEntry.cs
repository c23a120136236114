/*
 * Serializable map from each string key to a pair of a string and a string dictionary.
 */
using System;
using System.Collections.Generic;

namespace Branorex.Business.Core.Data
{
	[Serializable]
	public sealed class DataEntry : Dictionary<string, KeyValuePair<string, IDictionary<string, string>>>
	{
		public DataEntry()
		{
		}
	}
}
