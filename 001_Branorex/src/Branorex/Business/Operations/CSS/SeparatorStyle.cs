namespace Branorex.Business.Operations.CSS
{
    /// <summary>
    /// The line style of a separator between items.
    /// </summary>
    public class SeparatorStyle : BorderStyle
    {
    }
}
