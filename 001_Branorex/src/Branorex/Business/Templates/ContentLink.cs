/*
 * Immutable description of a content link: its key, caption, target, icon and whether it requires
 * login. All values come from the constructor unchanged, and private setters keep them fixed
 * afterwards.
 */
namespace Branorex.Business.Templates
{
    public sealed class ContentLink
    {
        public ContentLink(
            string key,
            string caption,
            string link,
            string icon,
            bool reqLogin)
        {
            Key = key;
            Caption = caption;
            Link = link;
            Icon = icon;
            RequireLogin = reqLogin;
        }

        #region Properties

        public string Key { get; private set; }
        public string Caption { get; private set; }
        public string Link { get; private set; }
        public string Icon { get; private set; }
        public bool RequireLogin { get; private set; }
        #endregion
    }
}
