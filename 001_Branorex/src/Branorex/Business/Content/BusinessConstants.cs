using System.Collections.Generic;

namespace Branorex.Business.Content
{
    /// <summary>
    /// Constants of the site model shared by the synchronization.
    /// </summary>
    public static class BusinessConstants
    {
        /// <summary>
        /// For each item type, the document types (XML element names) that carry its server id.
        /// </summary>
        public static readonly IDictionary<string, IEnumerable<string>> ObjDocTypeByObjType = new Dictionary<string, IEnumerable<string>>
        {
            { "page", new[] { "page" } },
            { "post", new[] { "post" } },
            { "block", new[] { "block" } },
            { "widget", new[] { "widget" } },
            { "menuWidget", new[] { "menuWidget" } },
            { "collage", new[] { "collage" } },
        };
    }
}
