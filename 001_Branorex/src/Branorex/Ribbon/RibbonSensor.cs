/*
 * Declares an empty ribbon class with no members, state or behaviour.
 */
namespace Branorex.Ribbon
{
	public class RibbonSensor
	{
	}
}
