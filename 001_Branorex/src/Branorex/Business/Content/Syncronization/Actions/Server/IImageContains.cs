/*
 * Declares a contract that records which site items a given site uses as images, along with a
 * file-system layer.
 */
using System.Collections.Generic;
using Branorex.IO.Fso;

namespace Branorex.Business.Content.Syncronization.Actions.Server
{
    public interface IImageContains
    {
        void SetUsedImages(Site site);
        List<SiteItem> UsedImages { get; set; }
        IFsoLayer FsoData { get; set; }
    }
}
