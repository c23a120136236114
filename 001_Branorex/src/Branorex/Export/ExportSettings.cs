/*
 * Holds the name, template and mode of one export, fixed once by the constructor, plus a mutable
 * dictionary of extra settings keyed by string.
 */
using System.Collections.Generic;

namespace Branorex.Export
{
    public sealed class ExportSettings
    {
        /// <summary>
        /// File and folder names shared by every export; static readonly, so each is assigned once.
        /// </summary>
        public static readonly string SDKExportDebugHtml = "debug.html";
        public static readonly string SDKExportDebugFolder = "debug";
        public static readonly string SDKExportTemplateFolder = "template";
        public static readonly string SDKExportContentFolder = "content";

        private readonly Dictionary<string, object> _customSettings = new Dictionary<string, object>();

        public ExportSettings(
            string name,
            string template,
            ExportMode mode,
            bool emptyScriptJs = true)
        {
            Name = name;
            Template = template;
            Mode = mode;
            // EmptyScriptJs is true unless the caller passes false.
            EmptyScriptJs = emptyScriptJs;
        }

        public string Name { get; private set; }

        public string Template { get; private set; }

        public ExportMode Mode { get; private set; }

        public bool EmptyScriptJs { get; private set; }

        /// <summary>
        /// Returns the same dictionary on every call, so callers add or change entries in place; it
        /// starts empty and the field is never reassigned.
        /// </summary>
        public Dictionary<string, object> CustomSettings
        {
            get { return _customSettings; }
        }
    }
}
