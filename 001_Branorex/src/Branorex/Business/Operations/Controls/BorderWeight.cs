namespace Branorex.Business.Operations.Controls
{
    /// <summary>
    /// The border width of a form control; all behaviour comes from the CSS border weight.
    /// </summary>
    public abstract class BorderWeight : CSS.BorderWeight
    {
    }
}
