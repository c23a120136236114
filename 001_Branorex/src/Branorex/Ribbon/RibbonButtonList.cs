/*
 * Declares RibbonButtonList, a public class with no members, fields or behavior.
 */
namespace Branorex.Ribbon
{
	public class RibbonButtonList
	{
	}
}
