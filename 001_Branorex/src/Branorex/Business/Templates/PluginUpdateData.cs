/*
 * Serializable record of a plugin's identity, support contacts and version, plus listing fields
 * such as price and thumbnail URL.
 */
using System;

namespace Branorex.Business.Templates
{
    [Serializable]
    public sealed class PluginUpdateData
    {
        /// <summary>
        /// The parameterless constructor lets XML serializers create an instance before they fill
        /// in its properties.
        /// </summary>
        public PluginUpdateData()
        {
        }

        /// <summary>
        /// Copies the identity and support fields from the template and takes the path from the
        /// template's folder. Description, price, the URLs, the license and the update date stay
        /// null.
        /// </summary>
        public PluginUpdateData(TemplateInfo templateInfo)
        {
            var t = templateInfo.Template;

            AuthorName = t.AuthorName;
            Name = t.Name;
            Category = t.Category;
            Path = templateInfo.Folder;
            SupportEmail = t.SupportEmail;
            SupportUrl = t.SupportUrl;
            Version = t.PluginVersion;
        }

        public string AuthorName { get; set; }
        public string Name { get; set; }
        public string Category { get; set; }
        public string Path { get; set; }
        public string SupportEmail { get; set; }
        public string SupportUrl { get; set; }
        public Version Version { get; set; }
        public string Description { get; set; }
        public string Price { get; set; }
        public string InfoUrl { get; set; }
        public string LicenseType { get; set; }
        public string ThumbnailUrl { get; set; }
        public string UpdateDate { get; set; }
    }
}
