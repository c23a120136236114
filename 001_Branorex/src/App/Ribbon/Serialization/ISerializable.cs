/*
 * Hidden from COM. Serialize returns a SerializedProperty array, and Deserialize takes a
 * non-generic IList.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace App.Ribbon.Serialization;

[ComVisible(false)]
internal interface ISerializable
{
	SerializedProperty[] Serialize();

	void Deserialize(IList props);
}
