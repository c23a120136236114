using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Branorex.Business
{
    /// <summary>
    /// Program-wide settings. Values the program does not hold itself (help and activation
    /// addresses, folders) are read from Branorex.settings, a "key=value" file shipped beside
    /// the program; a missing key reads as an empty string.
    /// </summary>
    public static class Settings
    {
        public const string SettingsFileName = "Branorex.settings";

        private static Dictionary<string, string> values;

        public static string ImageFormat = ".png";
        public static string JpegImageFormat = ".jpg";
        public static string HeaderImageFormat = ".jpg";

        /// <summary>Largest side of a header shape, in pixels.</summary>
        public static int MaxShapeSize = 2000;

        public static int GalleryPreviewDelay = 500;
        public static bool AssertFailOnException;
        public static bool NullReferenceSupport;
        public static bool SaveAllDataToArtx = true;
        public static bool IsNewEditor = true;

        /// <summary>Picks the compact layout of the activation dialogs.</summary>
        public static bool bool_6;

        public static readonly Random Random = new Random();

        public static string FactorPassword = "Branorex";

        public static string SerialNumber;
        public static bool IsActivated;

        public static Version version_0 = Assembly.GetExecutingAssembly().GetName().Version;

        public static string Version
        {
            get { return version_0.ToString(); }
        }

        public static ArtEdition Edition
        {
            get { return IsActivated ? ArtEdition.Standard : ArtEdition.Trial; }
        }

        /// <summary>Help address of the activation dialog.</summary>
        public static string string_13
        {
            get { return Get("HelpUrl"); }
        }

        /// <summary>Manual activation address.</summary>
        public static string string_15
        {
            get { return Get("ManualActivationUrl"); }
        }

        /// <summary>Address of the publishing server that content synchronization talks to.</summary>
        public static string PublishingServerUrl = Get("PublishingServerUrl");

        public static string StorageFolder
        {
            get
            {
                string folder = Get("StorageFolder");
                return folder.Length == 0 ? AppDomain.CurrentDomain.BaseDirectory : folder;
            }
        }

        /// <summary>The legacy per-CMS options file.</summary>
        public static string Options
        {
            get { return Path.Combine(StorageFolder, "Options.xml"); }
        }

        public static string Get(string key)
        {
            if (values == null)
            {
                var read = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SettingsFileName);
                if (File.Exists(file))
                {
                    foreach (string line in File.ReadAllLines(file))
                    {
                        int split = line.IndexOf('=');
                        if (split > 0 && !line.TrimStart().StartsWith("#"))
                            read[line.Substring(0, split).Trim()] = line.Substring(split + 1).Trim();
                    }
                }
                values = read;
            }
            string value;
            return values.TryGetValue(key, out value) ? value : "";
        }
    }
}
