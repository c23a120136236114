using System;
using System.Globalization;
using System.Text;

namespace Branorex.Business.Content.Templating.Views
{
    /// <summary>
    /// A post: its article plus the metadata line (date, categories, tags), with or without
    /// icons.
    /// </summary>
    public sealed class PostView : ContentView
    {
        public DateTime Date
        {
            get { return Variables.ContainsKey("datetime") ? (DateTime)Variables["datetime"] : DateTime.MinValue; }
            set
            {
                Variables["datetime"] = value;
                Variables["date"] = value.ToString("d", CultureInfo.InvariantCulture);
            }
        }

        public string Categories
        {
            get { return Variables["categories"] as string; }
            set { Variables["categories"] = value; }
        }

        public string Tags
        {
            get { return Variables["tags"] as string; }
            set { Variables["tags"] = value; }
        }

        public bool HeaderContainsInMetadata
        {
            get { return Variables.ContainsKey("header_contains_in_metadata") && (bool)Variables["header_contains_in_metadata"]; }
            set { Variables["header_contains_in_metadata"] = value; }
        }

        public bool HasMetadateIcons
        {
            get { return Variables.ContainsKey("has_metadata_icons") && (bool)Variables["has_metadata_icons"]; }
            set { Variables["has_metadata_icons"] = value; }
        }

        /// <summary>Names of the metadata items shown with icons, in order.</summary>
        public string[] MetadataIcons { get; set; }

        public string MetadataItemsSeparator { get; set; }

        /// <summary>
        /// The metadata line is put together from the items MetadataIcons names, each in a span
        /// with its icon class, joined by the separator.
        /// </summary>
        public override ViewResult Build(string template)
        {
            var metadata = new StringBuilder();
            if (MetadataIcons != null)
            {
                foreach (string icon in MetadataIcons)
                {
                    string name = icon.Trim();
                    string value = Variables.ContainsKey(name) ? Convert.ToString(Variables[name], CultureInfo.InvariantCulture) : null;
                    if (string.IsNullOrEmpty(value))
                        continue;
                    if (metadata.Length > 0)
                        metadata.Append(MetadataItemsSeparator);
                    metadata.AppendFormat("<span class=\"metadata-icons metadata-{0}\">{1}</span>", name, value);
                }
            }
            Variables["metadataicons"] = metadata.ToString();
            return base.Build(template);
        }
    }
}
