namespace Branorex.Business.Operations.CSS
{
    /// <summary>
    /// The width of a CSS border in pixels.
    /// </summary>
    public class BorderWeight : Operations.BorderWeight
    {
    }
}
