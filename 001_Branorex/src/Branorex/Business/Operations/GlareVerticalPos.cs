/*
 * Vertical glare position. Bottom is declared first, so it is 0 and the default.
 */
namespace Branorex.Business.Operations
{
    public enum GlareVerticalPos
    {
        Bottom, Center, Top
    }
}
