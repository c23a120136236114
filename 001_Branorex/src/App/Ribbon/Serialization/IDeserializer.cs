/*
 * Deserialize takes an untyped source object and an IPropertyCollection.
 */
namespace App.Ribbon.Serialization;

internal interface IDeserializer
{
	void Deserialize(object serializationSource, IPropertyCollection properties);
}
