/*
 * Re-points a path-valued property to an item's current path after other actions may have moved
 * it. The priority is set to VeryLow for ordering.
 */
namespace Branorex.Business.Content.Syncronization.Actions.Local
{
	using System.Reflection;

	public sealed class FixPagePath : LocalBase
	{
		public FixPagePath()
		{
			this.Priority = ActionPriority.VeryLow;
		}

		public FixPagePath(Site site, PathNavigator oldValue, object instance, string propertyName) : this()
		{
			// The item is resolved when the action is built, before other actions change the site,
			// so it is still found by its old path.
			this._itemToFix = PathNavigator.Find(oldValue, site);
			this._instance = instance;
			this._propertyName = propertyName;
			this.Path = oldValue;
		}

		private object _instance;
		private string _propertyName;
		private SiteItem _itemToFix;

		public override void Apply(Site site)
		{
			if (this._instance == null)
			{
				return;
			}

			PathNavigator newPath = PathNavigator.FromSiteItem(this._itemToFix);

			PropertyInfo p = this._instance.GetType().GetProperty(this._propertyName);

			if (p == null)
			{
				return;
			}


			PathNavigator val = p.GetValue(this._instance, null) as PathNavigator;

			// The property is left alone unless it still holds the old path and differs from the
			// new one.
			if (this.Path != val || val == newPath)
			{
				return;
			}

			p.SetValue(this._instance, newPath, null);
		}
	}
}
