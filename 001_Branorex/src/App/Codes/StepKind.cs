/*
 * Ordered step kinds, Init (0) through Finish (6), numbered in declaration order.
 */
namespace App.Codes
{
    internal enum StepKind
    {
        Init,
        Load,
        Parse,
        Validate,
        Transform,
        Render,
        Finish
    }
}
