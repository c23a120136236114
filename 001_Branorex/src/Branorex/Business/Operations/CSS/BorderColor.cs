namespace Branorex.Business.Operations.CSS
{
    /// <summary>
    /// The colour of a CSS border; all behaviour comes from ColorBase.
    /// </summary>
    public abstract class BorderColor : ColorBase
    {
    }
}
