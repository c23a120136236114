/*
 * One navigator item style, carrying only the shared appearance; Clone deep-copies it.
 */
namespace Branorex.Business.Header
{
	public sealed class NavigatorItem : NavigatorBase
	{
		public NavigatorItem()
		{
		}

		public NavigatorItem(NavigatorItem obj)
			: base(obj)
		{
		}


		public override object Clone()
		{
			return new NavigatorItem(this);
		}
	}
}
