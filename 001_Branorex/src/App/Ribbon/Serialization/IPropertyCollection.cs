/*
 * Non-generic collection of SerializedProperty items, indexed by name or by position. It supports
 * single and bulk adds and reports an IsSinglePass flag.
 */
using System.Collections;

namespace App.Ribbon.Serialization;

internal interface IPropertyCollection : ICollection, IEnumerable
{
	bool IsSinglePass { get; }

	SerializedProperty this[string name] { get; }

	SerializedProperty this[int index] { get; }

	void AddRange(ICollection collection);

	void Add(SerializedProperty prop);
}
