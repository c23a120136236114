/*
 * Declares the callback that passes a RequestToUser on to be answered.
 */
namespace Branorex.Business.Content.Syncronization
{
    public delegate void AskUserHandler(RequestToUser requestToUser);
}
