using System.Collections.Generic;

namespace Branorex.Business.Content.Templating
{
    /// <summary>
    /// The built collages of a site, by collage name, for the content that shows them.
    /// </summary>
    public sealed class CollageResults : Dictionary<string, ViewResult>
    {
    }
}
