using System;
using Branorex.Business;

namespace Branorex.Web.Parsers
{
    /// <summary>
    /// Base addresses under which the preview browser shows the site's web archive: images and
    /// text resources (pages, styles, scripts). They are read from the settings file; an empty
    /// setting means the program's folder.
    /// </summary>
    public static class WebSettings
    {
        public static string WebArchiveBaseImageURL = Read("WebArchiveBaseImageURL");

        public static string WebArchiveBaseTextURL = Read("WebArchiveBaseTextURL");

        private static string Read(string key)
        {
            string value = Settings.Get(key);
            return value.Length != 0 ? value : new Uri(AppDomain.CurrentDomain.BaseDirectory).AbsoluteUri;
        }
    }
}
