namespace Branorex.Business.Operations.Controls
{
    /// <summary>
    /// The fixed size of a form control; all behaviour comes from Operation.
    /// </summary>
    public class FixedSize : Operation
    {
    }
}
