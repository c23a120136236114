/*
 * Text directions named as the CSS direction keywords, so ToString gives "ltr" or "rtl".
 */
namespace Branorex.Business.Operations
{
	public enum TxtDirection
	{
		ltr,
		rtl
	}
}
