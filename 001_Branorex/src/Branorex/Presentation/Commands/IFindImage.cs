using Branorex.Presentation.Commands.Images;
using ns51;

namespace Branorex.Presentation.Commands
{
    /// <summary>
    /// Looks for an image, using the given arguments.
    /// </summary>
    public interface IFindImage
    {
        void FindImage(Class1455 eventArgs);
    }
}
