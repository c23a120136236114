/*
 * Returns a boolean from a parameterless GetValue call.
 */
namespace App.Ribbon.Serialization;

internal interface IBoolProvider
{
	bool GetValue();
}
