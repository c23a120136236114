#region

using System.Xml.Serialization;
using Branorex.Common;

#endregion

namespace Branorex.Business.Content.Syncronization.Actions.Local
{
    /// <summary>
    /// Applies a named property change to a local content item; a footer path resolves to the
    /// site's footer rather than the base lookup.
    /// </summary>
    [XmlRoot("action")]
    public class Setting : SettingBase
    {
        #region Constructors and Destructors

        public Setting()
        {
        }

        public Setting(PathNavigator path, string name, object value)
            : base(path, name, value)
        {
        }

        #endregion

        #region Public Methods

        public override void Apply(Site site)
        {
            var o = this.GetContent(site);
            // No matching content item means the action is a no-op.
            if (o == null)
            {
                return;
            }

            foreach (var t in Helpers.GetAllPropertiesFromBaseclass(o.GetType()))
            {
                var p = t;
                if (p.Name != this.Name)
                {
                    continue;
                }

                // Only the first property whose name matches is set, so a same-named property
                // later in the list is ignored.
                this.SetPropertyValue(o, o, p);
                break;
            }
        }

        #endregion

        #region Methods

        protected override object GetContent(Site site)
        {
            // A null path falls through to the base lookup.
            if (this.Path != null && this.Path.ItemType == "footer")
            {
                return site.Content.Footer;
            }

            return base.GetContent(site);
        }

        #endregion
    }
}
