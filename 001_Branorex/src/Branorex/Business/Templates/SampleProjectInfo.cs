/*
 * Serializable value type that describes a sample project by file, thumbnail, preview, category,
 * caption and description strings.
 */
using System;

namespace Branorex.Business.Templates
{
    [Serializable]
    public struct SampleProjectInfo
    {
        public string File { get; set; }
        public string Thumbnail { get; set; }
        public string Preview { get; set; }
        public string Category { get; set; }
        public string Caption { get; set; }
        public string Description { get; set; }
    }
}
