/*
 * Orders priorities from Highest to Lowest, so Highest has the value 0, Normal has 4 and Lowest
 * has 8.
 */
namespace Branorex.Business.Content.Syncronization.Actions.Local
{
    public enum ActionPriority
    {
        Highest, VeryHigh, Higher, High, Normal, Low, Lower, VeryLow, Lowest
    }
}
