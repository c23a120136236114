/*
 * Answers, for each property name, whether ShouldSerialize returns true.
 */
namespace App.Ribbon.Serialization;

internal interface IShouldSerialize
{
	bool ShouldSerialize(string propName);
}
