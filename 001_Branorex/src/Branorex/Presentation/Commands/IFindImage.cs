/*
 * Implementers handle an image find request described by FindImageEventArgs.
 */
using Branorex.Presentation.Commands.Images;
using App.ImageSearch;

namespace Branorex.Presentation.Commands
{
    public interface IFindImage
    {
        void FindImage(FindImageEventArgs eventArgs);
    }
}
