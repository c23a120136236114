/*
 * Blend modes declared on one line, valued from 0 for Normal to 6 for Overlay2.
 */
namespace Branorex.Business.Operations
{
    public enum BlendModeCopy
    {
        Normal, Multiply, Overlay, Softlight, Color, Softlight2, Overlay2
    }
}
