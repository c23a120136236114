/*
 * Holds a sidebar's block results plus one result, both read-only after construction.
 */
using System.Collections.Generic;

namespace Branorex.Business.Content.Templating
{
    public sealed class SidebarResult
    {
        public SidebarResult(List<ViewResult> blocks, ViewResult result)
        {
            // Copies the list, so later changes to the caller's list do not alter Blocks.
            var array = new ViewResult[blocks.Count];
            blocks.CopyTo(array);
            this.Blocks = new List<ViewResult>(array);
            this.Result = result;
        }

        public IList<ViewResult> Blocks { get; private set; }
        public ViewResult Result { get; private set; }
    }
}
