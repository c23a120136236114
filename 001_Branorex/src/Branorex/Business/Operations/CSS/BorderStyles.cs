namespace Branorex.Business.Operations.CSS
{
    /// <summary>
    /// The line style of the borders of a box whose sides share one style.
    /// </summary>
    public class BorderStyles : BorderStyle
    {
    }
}
