/*
 * Lists the internal synchronizer modes, with explicit values from 0 to 2.
 */
namespace Branorex.Business.Content.Syncronization.Synchronizers
{
    internal enum SynchronizeMode
    {
        Synchronize = 0,
        SynchronizeServer = 1,
        CreateBlog = 2,
    }
}
