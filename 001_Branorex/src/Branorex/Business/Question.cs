/*
 * Lists the two answers: ToBe and NotToBe.
 */
namespace Branorex.Business
{
    public enum Question
    {
        ToBe,
        NotToBe
    }
}
