/*
 * Key handling outcome: Processed (0), NotProcessed or MinusOne.
 */
namespace Branorex.Ribbon
{
    public enum ProcessKeyResult
    {
        Processed,
        NotProcessed,
        MinusOne
    }
}
