/*
 * Template license kinds. Undefined is last with value 4, so it is not the default; default is
 * FreeOpenSource at 0.
 */
namespace Branorex.Business.Templates
{
	public enum LicenseType
	{
		FreeOpenSource,
		FreeClosedSource,
		Demo,
		Commercial,
		Undefined
	}
}
