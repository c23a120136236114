/*
 * Declares a contract whose single operation cancels a download.
 */
namespace Branorex.Browser.Interfaces
{
    public interface IDownloadController
    {
        void Cancel();
    }
}
