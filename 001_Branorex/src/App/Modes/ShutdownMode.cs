/*
 * Three shutdown modes, numbered by default zero, one and two.
 */
namespace App.Modes
{
	internal enum ShutdownMode
	{
		Value0,
		Value1,
		Value2
	}
}
