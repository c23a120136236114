namespace Branorex.Business.Operations.CSS
{
    /// <summary>
    /// The colour of the borders of a box whose sides share one colour; all behaviour comes from
    /// BorderColor.
    /// </summary>
    public abstract class BorderColors : BorderColor
    {
    }
}
