/*
 * Supplies a read-only NameToSerialize string for implementers.
 */
namespace App.Ribbon.Serialization;

internal interface ISerializedNameProvider
{
	string NameToSerialize { get; }
}
