/*
 * Three public modes with default values zero, one and two.
 */
namespace App.Modes
{
	public enum InteractionMode
	{
		Value0,
		Value1,
		Value2
	}
}
